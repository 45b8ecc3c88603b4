using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace ImportStatReport.StatReportParser
{
    /// <summary>
    /// Reads a StatReport workbook: the device's serial and circuit, the daily consumption table and
    /// the totals table. Every worksheet is read top to bottom.
    /// </summary>
    public class Parser
    {
        public string Serial { get; private set; } = string.Empty;
        public int HeatLeadIn { get; private set; }
        public CellDescriptor[] ConsumptionDescriptors { get; private set; } = Array.Empty<CellDescriptor>();
        public List<DataRow> Consumption { get; } = new List<DataRow>();
        public List<DataRow> Totals { get; } = new List<DataRow>();

        /// <summary>
        /// A row whose first cell is «Дата» starts a table, and its columns are read as «name (unit)»
        /// for consumption, else as «name, unit» for totals. Each following row whose first cell is a
        /// date adds a DataRow; the first other row ends the table. A workbook with no serial or no
        /// circuit throws.
        /// </summary>
        public void Parse(string file)
        {
            using var stream = File.OpenRead(file);
            using var reader = ExcelReaderFactory.CreateReader(stream);
            string? serial = null;
            int? heatLeadIn = null;
            // The open table: the descriptor of each column (null where unknown) and its rows.
            CellDescriptor?[]? columns = null;
            List<DataRow>? rows = null;
            do
            {
                while (reader.Read())
                {
                    if (columns != null && rows != null)
                    {
                        if (TryGetDate(reader.GetValue(0), out var date))
                        {
                            var row = new DataRow(date);
                            for (var i = 1; i < columns.Length; i++)
                            {
                                var descriptor = columns[i];
                                if (descriptor != null && DataValue.TryParseDoubleValue(reader, i, out var value))
                                {
                                    row.Values.Add(new DataValue(value, descriptor));
                                }
                            }
                            rows.Add(row);
                            continue;
                        }
                        columns = null;
                        rows = null;
                    }

                    var texts = Enumerable.Range(0, reader.FieldCount).Select(i => (Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture) ?? string.Empty).Trim()).ToArray();
                    if (texts.Length > 0 && texts[0] == "Дата")
                    {
                        columns = ParseHeader(texts, CellDescriptor.ParseConsumption);
                        if (columns.Any(x => x != null))
                        {
                            ConsumptionDescriptors = columns.OfType<CellDescriptor>().ToArray();
                            rows = Consumption;
                            continue;
                        }
                        columns = ParseHeader(texts, CellDescriptor.ParseTotal);
                        rows = columns.Any(x => x != null) ? Totals : null;
                        continue;
                    }
                    for (var i = 0; i + 1 < texts.Length; i++)
                    {
                        if (texts[i] == "Серийный номер")
                        {
                            serial = texts[i + 1];
                        }
                        else if (texts[i] == "Контур")
                        {
                            heatLeadIn = Convert.ToInt32(reader.GetValue(i + 1), CultureInfo.InvariantCulture);
                        }
                    }
                }
                columns = null;
                rows = null;
            } while (reader.NextResult());

            Serial = serial ?? throw new InvalidDataException($"В файле {file} не найден серийный номер прибора.");
            HeatLeadIn = heatLeadIn ?? throw new InvalidDataException($"В файле {file} не найден номер контура.");
        }

        /// <summary>
        /// The descriptor of each column of a header row; the first column, the date, has none.
        /// </summary>
        private static CellDescriptor?[] ParseHeader(string[] texts, Func<string, CellDescriptor?> parse)
        {
            return texts.Select((text, i) => i == 0 ? null : parse(text)).ToArray();
        }

        /// <summary>
        /// A date cell, or text that DateTime parses with the current culture.
        /// </summary>
        private static bool TryGetDate(object value, out DateTime date)
        {
            if (value is DateTime dateValue)
            {
                date = dateValue;
                return true;
            }
            return DateTime.TryParse(value as string, out date);
        }
    }
}
