/*
 * One numeric cell paired with its column descriptor, plus a helper that reads a cell from an
 * ExcelDataReader as a double.
 */
using System.Data;
using ExcelDataReader;

namespace ImportStatReport.StatReportParser
{
    public class DataValue
    {
        public double Value { get; }
        public CellDescriptor Descriptor { get; }

        public DataValue(double value, CellDescriptor descriptor)
        {
            Value = value;
            Descriptor = descriptor;
        }
        
        /// <summary>
        /// Text cells are parsed with the current culture, and a failed parse gives 0 and false.
        /// Cells the reader already returns as double are taken as is. Any other value, including
        /// null, gives NaN and false.
        /// </summary>
        public static bool TryParseDoubleValue(IExcelDataReader reader, int i, out double dvalue)
        {
            var value = reader.GetValue(i);
            if (value is string textValue)
            {
                return double.TryParse(textValue, out dvalue);
            }
            if (value is double doubleValue)
            {
                dvalue = doubleValue;
                return true;
            }
            dvalue = double.NaN;
            return false;
        }
    }
}
