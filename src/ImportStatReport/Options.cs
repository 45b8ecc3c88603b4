/*
 * Command-line options read by the CommandLine parser. InFile (a file mask) and Server are
 * required. Either Token or Login must also be given, but the parser does not check this;
 * GetConnectionAsync does.
 */
using CommandLine;
using JetBrains.Annotations;

namespace ImportStatReport
{
    internal class Options
    {
        [Option(Required = true)]
        [NotNull]
        public string InFile { get; set; } = string.Empty;

        [Option(Required = false)]
        public string? Login { get; set; }

        [Option(Required = false)]
        public string? Password { get; set; }

        [Option(Required = false)]
        public string? Token { get; set; }

        [Option(Required = true)]
        [NotNull]
        public string Server { get; set; } = string.Empty;

        /// <summary>
        /// Program inverts this flag into overwriteExisting, so by default existing server data is
        /// overwritten.
        /// </summary>
        [Option(Default = false, Required = false, HelpText = "Импортировать только недостающие данные.")]
        public bool MissingOnly { get; set; }
    }
}
