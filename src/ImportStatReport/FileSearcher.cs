using System;
using System.IO;

namespace ImportStatReport
{
    internal static class FileSearcher
    {
        public static string[] FindFiles(string searchPattern)
        {
            // A mask with no folder gives an empty directory name and searches the current folder.
            var directory = Path.GetDirectoryName(searchPattern);
            if (string.IsNullOrEmpty(directory)) directory = ".";
            var pattern = Path.GetFileName(searchPattern);
            // A mask that ends in a directory separator has no file name and is rejected rather
            // than listing the whole directory.
            if (string.IsNullOrEmpty(pattern))
            {
                throw new ArgumentException("Не указано имя файла", nameof(searchPattern));
            }
            return Directory.GetFiles(directory, pattern);
        }
    }
}
