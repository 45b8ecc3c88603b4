/*
 * Describes one report column as a parameter plus a unit, parsed from the column's header text.
 * Consumption headers have the form "name (unit)" and totals headers the form "name, unit". The
 * name and the unit are looked up in fixed tables. An unknown name yields null, so the column is
 * not recognised. An unknown unit still yields a descriptor, with Unit.None.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Rallatro.Api;
using JetBrains.Annotations;

namespace ImportStatReport.StatReportParser
{
    public class CellDescriptor
    {
        /// <summary>
        /// Presets mapping from StatReport parameter names to RALLATRO parameters.
        /// </summary>
        private static readonly Dictionary<string, DataParameter> s_StatReportToRallatroParam = new Dictionary<string, DataParameter>()
        {
            { "Q", DataParameter.Q_delta },
            { "M1", DataParameter.M_in },
            { "М1", DataParameter.M_in },
            { "M2", DataParameter.M_out },
            { "М2", DataParameter.M_out },
            { "t1", DataParameter.T_in },
            { "t2", DataParameter.T_out },
            { "tхв", DataParameter.T_cw },
            { "P1", DataParameter.P_in },
            { "P2", DataParameter.P_out },
            { "Pхв", DataParameter.P_cw },
            { "M1-M2(+)", DataParameter.M_delta },
            { "Тн", DataParameter.NormalOperationDuration },
            { "Тнорм", DataParameter.NormalOperationDuration },
            { "Тнешт.сит", DataParameter.IncidentDuration },
            { "V1", DataParameter.V_in },
            { "V2", DataParameter.V_out },
            { "V1-V2", DataParameter.V_delta }
        };

        /// <summary>
        /// Presets mapping from StatReport units of measure to RALLATRO units.
        /// </summary>
        private static readonly Dictionary<string, Unit> s_StatReportToRallatroUnits = new Dictionary<string, Unit>()
        {
            { "Гкал", Unit.GigaCalorie },
            { "т", Unit.Ton },
            { "°С", Unit.CelsiusDegree },
            { "МПа", Unit.MegaPascal },
            { "ч", Unit.Hour },
            { "м3", Unit.CubicMeter }
        };

        public DataParameter Parameter { get; }
        public Unit Unit { get; }

        public override string ToString() => $"{Parameter} ({Unit})";

        public CellDescriptor(DataParameter parameter, Unit unit)
        {
            Parameter = parameter;
            Unit = unit;
        }

        /// <summary>
        /// Example: "M1 (т)" gives M_in with Ton. Because the name group is greedy, "M1-M2(+) (т)"
        /// splits at the last " (" and gives M_delta with Ton.
        /// </summary>
        public static CellDescriptor? ParseConsumption(string input) => Parse(input, @"(?<name>.+)\s\((?<unit>.+)\)");
        /// <summary>
        /// Example: "t1, °С" gives T_in with CelsiusDegree; the split is at the last ", ".
        /// </summary>
        public static CellDescriptor? ParseTotal(string input) => Parse(input, @"(?<name>.+),\s(?<unit>.+)");

        private static CellDescriptor? Parse(string input, [RegexPattern] string patternString)
        {
            // The pattern is not anchored, so extra text after the unit ends up inside the unit
            // group, and the unit then falls back to None.
            var pattern = new Regex(patternString);
            var match = pattern.Match(input);
            if (!match.Success) return null;
            var name = match.Groups["name"].Value;
            var unit = match.Groups["unit"].Value;
            // Lookups are exact and case-sensitive. The table holds both Latin and Cyrillic
            // spellings of M1 and M2, otherwise its initializer would throw on a duplicate key, so
            // either header spelling matches. The name is checked first, so a known unit with an
            // unknown name still returns null.
            if (s_StatReportToRallatroParam.TryGetValue(name, out var param))
            {
                if (!s_StatReportToRallatroUnits.TryGetValue(unit, out var rallatroUnit))
                {
                    rallatroUnit = Unit.None;
                }
                return new CellDescriptor(param, rallatroUnit);
            }
            return null;
        }
    }
}
