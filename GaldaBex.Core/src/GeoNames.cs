/*
 * Fetches time-zone offsets for a coordinate from a GeoNames-style web service and converts them
 * into a TimeZoneData. The request is ServiceAddress plus a timezone query, and only the first
 * timezone element under geonames is read.
 */
namespace GaldaBex.Core
{
    using GaldaBex.Models.Misc;
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Xml.Linq;

    public class GeoNames
    {
        internal GeoNames() { }

        /// <summary>
        /// Base address of the GeoNames web service; read from the GALDABEX_GEONAMES environment
        /// variable, else the replacement server on this machine.
        /// </summary>
        public static string ServiceAddress = Environment.GetEnvironmentVariable("GALDABEX_GEONAMES") ?? "http://localhost:9001/";

        public static TimeZoneData GetTimeZoneData(Coordinate coord)
        {
            try
            {
                // XDocument.Load fetches and parses the reply in one blocking call; a missing
                // dstOffset, gmtOffset or rawOffset element makes .Value throw, which the catch
                // turns into null.
                var tzResult = (from info in XDocument.Load(ServiceAddress + "timezone?lat=" + coord.Latitude + "&lng=" + coord.Longitude)
                                    .Descendants("geonames")
                                    .Descendants("timezone")
                                select new
                                {
                                    dstOffset = info.Element("dstOffset").Value,
                                    gmtOffset = info.Element("gmtOffset").Value,
                                    rawOffset = info.Element("rawOffset").Value,
                                }).FirstOrDefault();

                TimeZoneData retVal = new TimeZoneData();

                if (tzResult != null)
                {
                    double dst = Double.Parse(tzResult.dstOffset, CultureInfo.InvariantCulture);
                    double gmt = Double.Parse(tzResult.gmtOffset, CultureInfo.InvariantCulture);

                    // Offsets arrive in hours; e.g. a gmtOffset of 5.5 and a dstOffset of 6.5 give
                    // a UTCOffset of 330 minutes and a DSTOffset of (6.5 - 5.5) * 60 = 60 minutes.
                    retVal.UTCOffset = TimeSpan.FromMinutes(gmt * 60);
                    retVal.DSTOffset = TimeSpan.FromMinutes((dst - gmt) * 60);
                }

                // With no timezone element, the TimeZoneData comes back without these offsets set,
                // which differs from the null returned on failure.
                return retVal;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
