/*
 * Checks that FileSearcher.FindFiles searches the current folder for a bare mask and returns paths
 * prefixed with ".". A mask ending in a separator has no file-name part and must throw
 * ArgumentException.
 */
using System;
using System.IO;
using Xunit;

namespace ImportStatReport.Tests
{
    public class FileSearcherTests
    {
        [Fact]
        public void BareMaskSearchesCurrentFolder()
        {
            // The current folder is shared by the whole process, so it is restored and the
            // temporary folder removed in finally even when the assertion fails.
            var previous = Environment.CurrentDirectory;
            var folder = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(folder, "report.xlsx"), string.Empty);
            File.WriteAllText(Path.Combine(folder, "notes.txt"), string.Empty);
            try
            {
                Environment.CurrentDirectory = folder;
                // The notes.txt file must not match the mask. The one match comes back relative to
                // ".", not as a full path.
                Assert.Equal(new[] { Path.Combine(".", "report.xlsx") }, FileSearcher.FindFiles("*.xlsx"));
            }
            finally
            {
                Environment.CurrentDirectory = previous;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void MaskWithoutFileNameIsRejected()
        {
            Assert.Throws<ArgumentException>(() => FileSearcher.FindFiles(Path.Combine(AppContext.BaseDirectory, "Data") + Path.DirectorySeparatorChar));
        }
    }
}
