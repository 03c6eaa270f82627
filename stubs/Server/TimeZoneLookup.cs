// Replacement for the GeoNames time-zone web service (GaldaBex.Core.GeoNames, whose address setting points here):
// GET /timezone?lat=..&lng=.. answers GeoNames' XML from the machine's tz database and .NET's TimeZoneInfo.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GaldaBex.Core;

namespace LogbookPro.ReplacementServer
{
    /// <summary>
    /// Time zone of a point for the GeoNames lookup: the zone whose principal location (the tz database's
    /// zone1970.tab, as the machine's zone data ships it) is nearest, with its offsets from .NET's TimeZoneInfo.
    /// </summary>
    public static class TimeZoneLookup
    {
        static List<(double Lat, double Lon, string Country, string Zone)> zones;

        static List<(double Lat, double Lon, string Country, string Zone)> Zones()
        {
            if (zones != null) return zones;
            var list = new List<(double, double, string, string)>();
            var tab = new[] { "/usr/share/zoneinfo/zone1970.tab", "/usr/share/zoneinfo/zone.tab" }.First(File.Exists);
            foreach (var line in File.ReadAllLines(tab).Where(l => l.Length > 0 && l[0] != '#'))
            {
                var cols = line.Split('\t');
                var at = cols[1].IndexOfAny(new[] { '+', '-' }, 1);
                list.Add((Iso6709(cols[1].Substring(0, at)), Iso6709(cols[1].Substring(at)), cols[0].Split(',')[0], cols[2]));
            }
            return zones = list;
        }

        /// <summary>±DDMM[SS] or ±DDDMM[SS] to decimal degrees.</summary>
        static double Iso6709(string s)
        {
            int degDigits = s.Length == 5 || s.Length == 7 ? 2 : 3;
            double v = int.Parse(s.Substring(1, degDigits)) + int.Parse(s.Substring(1 + degDigits, 2)) / 60.0
                + (s.Length > 3 + degDigits ? int.Parse(s.Substring(3 + degDigits, 2)) / 3600.0 : 0);
            return s[0] == '-' ? -v : v;
        }

        /// <summary>
        /// GeoNames' answer: gmtOffset is the offset on 1 January, dstOffset on 1 July, rawOffset the standard one (hours).
        /// </summary>
        public static string GeoNamesXml(double lat, double lng)
        {
            var z = Zones().OrderBy(x => GeoUtils.GetGreatCircleDistance(lng, lat, x.Lon, x.Lat)).First();
            var tz = TimeZoneInfo.FindSystemTimeZoneById(z.Zone);
            int year = DateTime.UtcNow.Year;
            string Hours(TimeSpan t) => t.TotalHours.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return new XElement("geonames", new XElement("timezone",
                new XAttribute("tzversion", "tzdata"),
                new XElement("countryCode", z.Country),
                new XElement("lat", lat), new XElement("lng", lng),
                new XElement("timezoneId", z.Zone),
                new XElement("dstOffset", Hours(tz.GetUtcOffset(new DateTime(year, 7, 1, 12, 0, 0, DateTimeKind.Utc)))),
                new XElement("gmtOffset", Hours(tz.GetUtcOffset(new DateTime(year, 1, 1, 12, 0, 0, DateTimeKind.Utc)))),
                new XElement("rawOffset", Hours(tz.BaseUtcOffset)))).ToString();
        }
    }
}
