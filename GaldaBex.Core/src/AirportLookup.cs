/*
 * Holds the result of looking up an airport: name, location, decimal coordinate, time-zone and sun
 * data, with two text summaries.
 */
using GaldaBex.Models.Misc;
using System;

namespace GaldaBex.Core
{
    public class AirportLookup
    {
        public string Name;
        public string Location;
        public Coordinate CoordDEC = new Coordinate();
        public double tz;
        public SunTime SunData;
        public TimeZoneData tzData;
        public bool HasData;
        public string AirportCode;

        public override string ToString()
        {
            // The sign argument is "+" only when the offset's Hours exceed zero; negative offsets
            // print their own minus, so 5:30 reads UTC+05:30:00 and a zero offset reads
            // UTC00:00:00.
            return string.Format("Name: {1}{0}Location: {2}{0}Coordinates:{0}{3}{0}Time Zone: UTC{5}{4}{0}Sun Times:{0}{6}{0}{0}"
                , Environment.NewLine, Name, Location, CoordDEC, tzData.UTCOffset, tzData.UTCOffset.Hours > 0 ? "+" : "", SunData);
        }

        public string ToNameLocationString
        {
            get { return string.Format("Name: {1}{0}Location: {2}{0}", Environment.NewLine, Name, Location); }
        }
    }
}
