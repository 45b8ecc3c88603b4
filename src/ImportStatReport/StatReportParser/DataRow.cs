/*
 * One dated row of report data; Values starts empty and is filled by the caller.
 */
using System;
using System.Collections.Generic;

namespace ImportStatReport.StatReportParser
{
    public class DataRow
    {
        public DateTime Date { get; }
        public List<DataValue> Values { get; } = new List<DataValue>();
        
        public DataRow(DateTime date)
        {
            Date = date;
        }

    }
}
