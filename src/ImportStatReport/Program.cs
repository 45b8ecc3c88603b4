/*
 * Runs the import. It parses options, finds input files by mask, logs in to the server, and loads
 * once the measure points bound to devices of one model. It then imports each file into the point
 * whose device serial and heat lead-in match the file's. The exit code is 0 on success or on a
 * help or version request, 1 when the mask matches no file, and -1 on invalid options or any
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CommandLine;

namespace ImportStatReport
{
    internal class Program
    {
        private static int Main(string[] args)
        {
            var statusCode = 0;
            // Makes code-page encodings available on .NET Core, which the spreadsheet reader needs
            // for older file formats.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Parser.Default.ParseArguments<Options>(args).WithParsed(options =>
            {
                // Blocks on the async entry because the parser callbacks are synchronous; the
                // result becomes the exit code.
                statusCode = Entry(options).GetAwaiter().GetResult();
            }).WithNotParsed(errors =>
            {
                // Missing or invalid options are an error; a help or version request is not.
                if (!errors.IsHelp() && !errors.IsVersion()) statusCode = -1;
            });
            return statusCode;
        }

        private static async Task<int> Entry(Options options)
        {
            try
            {
                // Throws ArgumentException when the mask has no file-name part; the catch below
                // turns that into -1.
                var files = FileSearcher.FindFiles(options.InFile);
                if (files.Length == 0)
                {
                    Console.WriteLine("Не найдены файлы с указанной маской.");
                    return 1;
                }
                Console.WriteLine($"Найдено {files.Length} файлов, соответствующих указанной маске.");

                // Throws when neither token nor login is given, or when the server reports a
                // different type. The client is disposed when Entry returns.
                using var httpClient = await RallatroServer.GetConnectionAsync(options.Server, options.Login, options.Password, options.Token);
                var saver = new RallatroServerSaver(httpClient);
                Console.WriteLine("Поиск точек учёта для импорта.");
                // Only points bound to devices of this model become import targets; the list is
                // reused for every file.
                var measurePoints = await saver.FindMeasurePoints(0x137 /*ТСМУ 205*/);
                Console.WriteLine($"Найдено {measurePoints.Count} точек учёта с привязанными устройствами.");

                foreach (var file in files)
                {
                    var oldColour = Console.ForegroundColor;
                    Console.ForegroundColor = ConsoleColor.DarkYellow;
                    Console.WriteLine("==================================");
                    Console.WriteLine("= Импорт файла " + file);
                    Console.WriteLine("==================================");
                    Console.ForegroundColor = oldColour;

                    // An exception in any file stops the remaining files and returns -1.
                    await ImportFile(saver, measurePoints, file, !options.MissingOnly);
                }                
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.ToString());
                return -1;
            }

            return 0;
        }

        private static Task ImportFile(RallatroServerSaver saver, List<BoundMeasurePoint> measurePoints, string file, bool overwriteExisting)
        {
            var parser = new StatReportParser.Parser();
            parser.Parse(file);
            // Takes the first point whose device serial equals the file's serial exactly and whose
            // heat lead-in is the same, so two circuits of one device go to different points.
            var measurePoint = measurePoints.FirstOrDefault(x => x.Serial == parser.Serial && x.HeatLeadIn == parser.HeatLeadIn)?.MeasurePoint;
            if (measurePoint == null)
            {
                Console.WriteLine($"Не найдена точка учёта, связанная с прибором с серийным номером {parser.Serial} (контур {parser.HeatLeadIn}).");
                // An unmatched file is skipped without failing the run, so the exit code can still
                // be 0.
                return Task.CompletedTask;
            }
            Console.WriteLine($"Данные по прибору с серийным номером {parser.Serial} (контур {parser.HeatLeadIn}) импортируются в точку учёта {measurePoint.FullTitle}.");
            return saver.SaveToMeasurePoint(measurePoint, parser, overwriteExisting);
        }
    }
}
