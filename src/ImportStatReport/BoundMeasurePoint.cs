/*
 * Pairs a server measure point with the serial number and heat lead-in of the device channel bound
 * to it, so imported files can be matched to points.
 */
using Rallatro.Api;

namespace ImportStatReport
{
    internal class BoundMeasurePoint
    {
        public MeasurePoint MeasurePoint { get; }
        public int HeatLeadIn { get; }
        public string Serial { get; }

        public BoundMeasurePoint(MeasurePoint measurePoint, string serial, int heatLeadIn)
        {
            MeasurePoint = measurePoint;
            HeatLeadIn = heatLeadIn;
            Serial = serial;
        }
    }
}
