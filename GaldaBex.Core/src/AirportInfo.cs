/*
 * Describes one airport as a serializable record of codes, place names, a coordinate, country and
 * time-zone settings, and prints a short multi-line summary. Identifier falls back through the
 * codes. TotalOffsetMinutes calls IsDst, which first checks CanDST, so the DST field decides
 * whether an hour is added to UTCOffset.
 */
using GaldaBex.Extensions;
using System;

namespace GaldaBex.Core
{
    [Serializable]
    public class AirportInfo
    {
        // Public Fields
        public string Name = "";
        public string ICAO = "";
        public string IATA = "";
        public string FAA = "";
        public string Locality = "";
        public string Region = "";
        public Models.Misc.Coordinate CoordinateDEC;
        public string Country = "";
        public TimeSpan UTCOffset = TimeSpan.Zero;
        public int DST;

        // Public Methods
        #region Methods

        public override string ToString()
        {
            // The summary covers only the name, the three codes, locality and region, and its last
            // line has no trailing newline.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("Facility: {0}{1}", Name, Environment.NewLine);
            sb.AppendFormat("ICAO: {0}{1}", ICAO, Environment.NewLine);
            sb.AppendFormat("IATA: {0}{1}", IATA, Environment.NewLine);
            sb.AppendFormat("FAA: {0}{1}", FAA, Environment.NewLine);
            sb.AppendFormat("Province: {0}{1}", Locality, Environment.NewLine);
            sb.AppendFormat("Region: {0}", Region);
            return sb.ToString();
        }

        #endregion Methods

        // Public Compute Properties
        #region ComputeProperties

        public string Identifier
        {
            get
            {
                // Returns the first non-empty of ICAO, IATA and FAA in that order; an empty ICAO
                // with an IATA of "XYZ" gives "XYZ", and all three empty give a fixed text.
                if (!string.IsNullOrEmpty(this.ICAO))
                    return ICAO;
                else if (!string.IsNullOrEmpty(this.IATA))
                    return IATA;
                else if (!string.IsNullOrEmpty(this.FAA))
                    return FAA;
                else
                    return "Unknown ID";
            }
        }

        public bool CanDST
        {
            get
            {
                return (DST != 0);
            }
        }

        #endregion ComputeProperties

        #region TimeZoneHelpers

        public bool IsDst(DateTime referenceDate)
        {
            if (!CanDST) return false;

            // The answer comes from TimeZoneInfo.Local, the zone of the machine running the code,
            // judged at referenceDate; the airport's own data only gates it through CanDST.
            return TimeZoneInfo.Local.IsDaylightSavingTime(referenceDate);
        }

        public int TotalOffsetMinutes(DateTime referenceDate)
        {
            // Example: a UTCOffset of -5 hours gives -300, or -240 when IsDst is true.
            if (IsDst(referenceDate))
                return UTCOffset.TotalMinutes.ToInt() + 60;
            else
                return UTCOffset.TotalMinutes.ToInt();
        }

        #endregion
    }
}
