/*
 * Records one position fix: latitude, longitude, speed in mph, altitude in feet, the reporting
 * source and the time.
 */
using System;

namespace GaldaBex.Models
{
    public class PositionModel
    {
        /// <summary>
        /// This is the only constructor, so every position is created with all six values set.
        /// </summary>
        public PositionModel(double lat, double lon, int speedMph, int altitudeFt, string source, DateTime date)
        {
            Lat = lat;
            Lon = lon;
            SpeedMph = speedMph;
            AltitudeFt = altitudeFt;
            Source = source;
            Date = date;
        }

        public double Lat { get; set; }
        public double Lon { get; set; }
        public int SpeedMph { get; set; }
        public int AltitudeFt { get; set; }
        public string Source { get; set; }
        public DateTime Date { get; set; }
    }
}
