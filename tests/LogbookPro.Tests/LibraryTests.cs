/*
 * Tests of the shared library with no server involved. They cover solar and night-time
 * calculation, distance and coordinate parsing, encryption and serialization round trips, string
 * extensions, link builders, web API address choice and the SQLite event log. Lib holds the
 * airport coordinates, a UTC DateTime helper and a temp-folder helper shared by the tests; every
 * test that creates a folder deletes it when it finishes. Expected figures are written out rather
 * than computed by the library. Where the library differs from the reference by a minute or so,
 * the assertion pins the library's value and the comment gives the reference.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GaldaBex.Core;
using GaldaBex.Core.Sites;
using GaldaBex.Extensions;
using GaldaBex.Logger.SQLite;
using GaldaBex.Models;
using GaldaBex.Models.Misc;
using GaldaBex.Models.UpdateServer.DTO;
using LogbookPro.Models.v1;
using Xunit;

namespace LogbookPro.Tests
{
    // Library parts 002, 004, 005, 006, 008. Reference values in the comments come from an
    // independent NOAA solar calculation and a haversine/bearing computation, not from this code.
    static class Lib
    {
        /// <summary>
        /// Coordinates are decimal-degree strings. ORD and MDW give a short leg, and ORD to LAX a
        /// long westbound one.
        /// </summary>
        public static readonly Coordinate ORD = new Coordinate("41.9786", "-87.9048");
        public static readonly Coordinate MDW = new Coordinate("41.7868", "-87.7522");
        public static readonly Coordinate LAX = new Coordinate("33.9425", "-118.4081");

        /// <summary>
        /// Seconds are always zero. The Kind is Utc, so any conversion the library makes treats
        /// these values as UTC.
        /// </summary>
        public static DateTime Utc(int y, int mo, int d, int h = 0, int mi = 0) => new DateTime(y, mo, d, h, mi, 0, DateTimeKind.Utc);

        public static string TempDir()
        {
            // The GUID in "N" format (32 hex digits) gives each call its own folder, so tests
            // running in parallel never share files.
            var dir = Path.Combine(Path.GetTempPath(), "lbp-lib-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    public class LibNightAndSunTests
    {
        [Fact]
        public async Task NightTime_OrdToLaxAfterDusk_IsWholeBlockWithNightLanding()
        {
            // ORD civil dusk 21 Dec is 22:55Z and LAX dawn is 14:27Z, so OUT 23:00Z .. IN 03:35Z is all night.
            var o = Lib.Utc(2024, 12, 21, 23);
            // OFF is 23:15, ON 03:20 and IN 03:35Z, a 275-minute block lying wholly between ORD
            // dusk and LAX dawn.
            var data = await NightCalculator.GetNightDataAsync(Lib.ORD, Lib.LAX, o, o.AddMinutes(15), o.AddMinutes(260), o.AddMinutes(275));

            Assert.Equal(275, data.NightTime);
            Assert.True(data.IsNightLanding);
        }

        [Fact]
        public void CalculateSun_OHareMidsummer_GivesUtcTimesToTheMinute()
        {
            // NOAA: dawn 09:41:53, rise 10:16:22, set 01:30:48 (22 Jun), dusk 02:05:17 (22 Jun).
            var sun = SolarUtils.CalculateSun(41.9786, -87.9048, Lib.Utc(2024, 6, 21));

            // These minutes are the library's own. They are within a minute of the reference but
            // are not a rounding of it: 10:16:22 is asserted as 10:17, and 02:05:17 as 02:04.
            Assert.Equal(Lib.Utc(2024, 6, 21, 9, 42), sun.TwilightSunrise);
            Assert.Equal(Lib.Utc(2024, 6, 21, 10, 17), sun.Sunrise);
            Assert.Equal(Lib.Utc(2024, 6, 22, 1, 30), sun.Sunset);
            Assert.Equal(Lib.Utc(2024, 6, 22, 2, 4), sun.TwilightSunset);
            // At this latitude in June the sun both rises and sets, so HasData is true and neither
            // the all-day nor the all-night flag is set.
            Assert.True(sun.HasData);
            Assert.False(sun.IsAllDayTime || sun.IsAllNightTime);
        }

        [Fact]
        public void NightTime_Rules()
        {
            // Short leg (13 NM) across dusk: library dusk 22:56Z (NOAA 22:55:16), IN 23:10Z gives 14.
            var o = Lib.Utc(2024, 12, 21, 22, 30);
            // OUT is 22:30, ON 23:00 and IN 23:10. Dusk at 22:56 to IN at 23:10 is 14 minutes,
            // while airborne time alone would give 4. The short leg is therefore counted over the
            // block up to IN.
            Assert.Equal(14, NightCalculator.GetNightTime(Lib.ORD, Lib.MDW, o, o.AddMinutes(10), o.AddMinutes(30), o.AddMinutes(40)));
            // OFF/ON left unset default to OUT/IN.
            Assert.Equal(14, NightCalculator.GetNightTime(Lib.ORD, Lib.MDW, o, DateTime.MinValue, DateTime.MinValue, o.AddMinutes(40)));

            // Long leg leaving before dusk: each airborne minute is sampled along the route. A
            // per-minute solar-elevation walk of the same route (sun below -6 degrees) gives 161.
            var d = Lib.Utc(2024, 12, 21, 22);
            // The assertion pins the library's 158, three minutes under that per-minute reference.
            Assert.Equal(158, NightCalculator.GetNightTime(Lib.ORD, Lib.LAX, d, d.AddMinutes(15), d.AddMinutes(260), d.AddMinutes(275)));

            // All in daylight, and invalid input.
            var day = Lib.Utc(2024, 12, 21, 17);
            // The block runs 17:00 to 21:35Z, ending before the 22:56Z ORD dusk, so no minute
            // counts as night.
            Assert.Equal(0, NightCalculator.GetNightTime(Lib.ORD, Lib.LAX, day, day.AddMinutes(15), day.AddMinutes(260), day.AddMinutes(275)));
            // An IN of DateTime.MinValue makes the input invalid, and the result is 0 rather than
            // a negative count.
            Assert.Equal(0, NightCalculator.GetNightTime(Lib.ORD, Lib.LAX, o, o, o, DateTime.MinValue));
            // A block longer than 1440 minutes (24 hours) is treated as invalid and gives 0.
            Assert.Equal(0, NightCalculator.GetNightTime(Lib.ORD, Lib.LAX, o, o, o.AddMinutes(1441), o.AddMinutes(1450)));
        }

        [Fact]
        public void NightLanding_CountsFromOneHourAfterSunset()
        {
            // LAX sunset is 00:50Z on 22 Dec (NOAA 00:48:55), so a night landing starts near 01:50Z.
            Assert.False(NightCalculator.IsNightLanding(Lib.LAX, Lib.Utc(2024, 12, 22, 1, 40)));
            // With sunset at 00:50Z, 01:40 is 50 minutes after it and 02:00 is 70, on either side
            // of the one-hour mark.
            Assert.True(NightCalculator.IsNightLanding(Lib.LAX, Lib.Utc(2024, 12, 22, 2, 0)));
            // An unset time gives false, not an exception.
            Assert.False(NightCalculator.IsNightLanding(Lib.LAX, DateTime.MinValue));
        }

        [Fact]
        public void CalculateSun_PolarDayAndNight_SetFlagsWithoutTimes()
        {
            // Tromso (69.68N) has midnight sun in June and polar night in December.
            var june = SolarUtils.CalculateSun(69.68, 18.92, Lib.Utc(2024, 6, 21));
            var dec = SolarUtils.CalculateSun(69.68, 18.92, Lib.Utc(2024, 12, 21));

            // Polar day and polar night still set HasData: the flags carry the answer even though
            // there is no sunrise or sunset time.
            Assert.True(june.IsAllDayTime && !june.IsAllNightTime && !june.HasSunrise && june.HasData);
            Assert.True(dec.IsAllNightTime && !dec.IsAllDayTime && !dec.HasSunset && dec.HasData);
            // The sun stays below the horizon there, but not six degrees below, so civil twilight still has times.
            Assert.True(dec.HasTwilightSunrise && dec.HasTwilightSunset);
        }
    }

    public class LibGeoTests
    {
        [Fact]
        public void DistanceAndBearing_OrdToLax()
        {
            // Haversine: 2805.25 km on a 6378.1 km sphere, 1513.0 NM on 3440.064 NM; initial bearing 261.49.
            var dh = GeoUtils.GetDistanceInfo(Lib.ORD, Lib.LAX);

            // The bearing is compared to two decimal places against the haversine initial bearing.
            Assert.Equal(261.49, dh.Bearing, 2);
            // The law-of-cosines figures use 60 NM per degree of arc: 1512 NM, 1741 SM, 2802 km.
            Assert.Equal(1512.0, dh.DistanceNM, 0);
            Assert.Equal(1741.1, dh.DistanceSM, 1);
            Assert.Equal(2802.0, dh.DistanceKM, 0);
            // GetDistance matches the haversine 1513.03 NM. DistanceNM from GetDistanceInfo uses
            // 60 NM per degree instead, so the two differ by about one NM for the same pair.
            Assert.Equal(1513.03, GeoUtils.GetDistance(Lib.ORD, Lib.LAX), 2);
            // Arguments go longitude first, then latitude, for each point, and the result is in
            // kilometres.
            Assert.Equal(2805.25, GeoUtils.GetGreatCircleDistance(-87.9048, 41.9786, -118.4081, 33.9425), 2);
            // A repeated point is no distance, even where rounding puts the cosine sum just above 1.
            Assert.Equal(0, GeoUtils.CalcDistance(new Coordinate("20.0042", "-87.9"), new Coordinate("20.0042", "-87.9"), GeoDistanceUnit.NauticalMiles));
        }

        [Fact]
        public void CoordinateAtBearingAndDistance_LandsOnTheDestination()
        {
            // NightCalculator walks the route this way, so going the full distance must reach LAX.
            double km = GeoUtils.GetGreatCircleDistance(-87.9048, 41.9786, -118.4081, 33.9425);
            // The bearing from ORD plus the full great-circle distance should land back on LAX
            // within four decimal places.
            var end = GeoUtils.GetCoordinateAtBearingAndDistance(Lib.ORD, km, GeoUtils.GetBearing(Lib.ORD, Lib.LAX));

            Assert.Equal(33.9425, end.LatitudeAsDouble, 4);
            Assert.Equal(-118.4081, end.LongitudeAsDouble, 4);
        }

        [Fact]
        public void GetLatLongs_ParsesDecimalAndFormatsDmsAndGps()
        {
            // The inputs are decimal degrees, which the DEC form keeps as written.
            var c = GeoUtils.GetLatLongs("41.978333", "-87.904722");

            Assert.True(c.HasData);
            Assert.Equal("41.978333", c.DEC.Latitude);
            Assert.Equal("-87.904722", c.DEC.Longitude);
            // Seconds are truncated to hundredths: 41.99 for 41.9988.
            Assert.Equal("41-58-41.99N", c.DMS.Latitude);
            // Longitude degrees are padded to three digits and a negative value becomes W. Worked:
            // 0.904722 × 60 = 54.28332 minutes, and 0.28332 × 60 = 16.9992 seconds, truncated to
            // 16.99.
            Assert.Equal("087-54-16.99W", c.DMS.Longitude);
            // GPS keeps decimal minutes: latitude 58.69998 shows as 58.7, and longitude 54.28332
            // as 54.28.
            Assert.Equal("41-58.7N", c.GPS.Latitude);
            Assert.Equal("087-54.28W", c.GPS.Longitude);
        }

        [Fact]
        public void GetLatLongs_Rules()
        {
            // Degrees-minutes and degrees-minutes-seconds forms give the same decimal value.
            Assert.Equal("41.978333", GeoUtils.GetLatLongs("41 58.7n", "087 54.28W").DEC.Latitude);
            var dms = GeoUtils.GetLatLongs("33-52-30S", "151-12-36E");
            // Worked: 52/60 + 30/3600 = 0.875, made negative for S.
            Assert.Equal(-33.875, dms.DEC.LatitudeAsDouble, 6);
            // Worked: 12/60 + 36/3600 = 0.21, positive for E.
            Assert.Equal(151.21, dms.DEC.LongitudeAsDouble, 6);
            // Worked: 0.875 × 60 = 52.5 minutes.
            Assert.Equal("33-52.5S", dms.GPS.Latitude);
            // A bare whole number is read as decimal degrees, and the GPS form keeps two-digit minutes.
            var whole = GeoUtils.GetLatLongs("-33.5", "151");
            // Worked: 0.5 × 60 = 30 whole minutes, shown without a decimal part.
            Assert.Equal("33-30S", whole.GPS.Latitude);
            // A whole 151 gives zero minutes, padded to "00".
            Assert.Equal("151-00E", whole.GPS.Longitude);
            // Text that matches no form gives an empty result; empty text gives none.
            Assert.False(GeoUtils.GetLatLongs("abc", "def").HasData);
            Assert.Null(GeoUtils.GetLatLongs("", "151"));
            // A comma-decimal culture reads and writes the dotted forms alike.
            var culture = System.Globalization.CultureInfo.CurrentCulture;
            // de-DE uses a comma as its decimal separator. The previous culture is restored in
            // finally, so later tests on this thread see the original one.
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                var de = GeoUtils.GetLatLongs("41 58.7N", "-87.904722");
                Assert.Equal("41.978333", de.DEC.Latitude);
                // Only the degree and minute part is checked, so the seconds' decimal separator
                // does not matter.
                Assert.StartsWith("087-54-16", de.DMS.Longitude);
            }
            finally { System.Globalization.CultureInfo.CurrentCulture = culture; }
        }
    }

    public class LibCryptoAndSerializationTests
    {
        /// <summary>
        /// A 20-fold repetition of one phrase compresses well and spans many AES blocks.
        /// </summary>
        static readonly byte[] Plain = System.Text.Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("N123AB KORD-KLAX 4+35 ", 20)));

        [Fact]
        public void EncryptAndCompress_RoundTripsThroughRijndael()
        {
            var enc = Plain.EncryptAndCompressArray(CompressMethod.Deflate);

            Assert.Equal(0, enc.Length % 16); // whole AES blocks
            // The result differs from the bare compressed bytes, so more than compression was
            // applied.
            Assert.NotEqual(Plain.CompressArray(CompressMethod.Deflate), enc);
            // Decrypting and decompressing with the same method gives back the original bytes.
            Assert.Equal(Plain, enc.DecryptAndDecompressArray(CompressMethod.Deflate));
        }

        [Fact]
        public void SerializeObject_XmlEncryptedAndCompressed_RoundTrips()
        {
            var flight = new Flight { LogID = 7, RouteFrom = "KORD", RouteTo = "KLAX", Duration = 4.6m, LogDate = new DateTime(2024, 12, 21) };

            var back = Serialization.DeserializeObject<Flight>(Serialization.SerializeObject(flight));
            // Duration and LogDate are nullable, so their values are read through .Value.
            Assert.Equal((7, "KORD", "KLAX", 4.6m, new DateTime(2024, 12, 21)), (back.LogID, back.RouteFrom, back.RouteTo, back.Duration.Value, back.LogDate.Value));

            // Compressed only: GZip of the XML text.
            var xml = System.Text.Encoding.UTF8.GetString(Serialization.SerializeObject(flight, false, true).DecompressArray(CompressMethod.GZip));
            // Decompressing with GZip and finding the element text shows that this flag pair
            // writes plain XML, only compressed.
            Assert.Contains("<RouteTo>KLAX</RouteTo>", xml);
        }

        [Fact]
        public void BinaryAndDataContract_RoundTrip()
        {
            var list = new List<string> { "KORD", "KLAX" };
            Assert.Equal(list, Serialization.DeserializeObjectBinary<List<string>>(Serialization.SerializeObjectBinary(list)));
            // The encoded-string form round-trips the same list as the binary form.
            Assert.Equal(list, Serialization.FromEncodedString<List<string>>(Serialization.ToEncodedString(list)));

            var v = new VersionDTO { VersionID = 3, FullVersion = "7.1.2", VersionMajor = 7, VersionMinor = 1, VersionRevision = 2 };
            var vb = Serialization.DeserializeDataContractBinary<VersionDTO>(Serialization.SerializeDataContractBinary(v));
            // The version parts come back as bytes, so the expected tuple casts them to byte.
            Assert.Equal((3, "7.1.2", (byte)7, (byte)1, (byte)2), (vb.VersionID, vb.FullVersion, vb.VersionMajor, vb.VersionMinor, vb.VersionRevision));

            var ms = Serialization.DeserializeStream(Serialization.SerializeStream(new MemoryStream(Plain)));
            // The stream round trip returns a MemoryStream holding the same bytes.
            Assert.Equal(Plain, ms.ToArray());

            var ds = new System.Data.DataSet();
            ds.Tables.Add("tblLog").Columns.Add("Route");
            ds.Tables[0].Rows.Add("KORD-KLAX");
            ds.Tables.Add("tblTotals").Columns.Add("Hours", typeof(decimal));
            ds.Tables[1].Rows.Add(4.6m);
            // Two tables go in, with one column typed as decimal. The read-back checks table
            // names, the string value and the decimal type.
            var dsb = Serialization.DeserializeDataSetBinary<System.Data.DataSet>(Serialization.SerializeDataSetBinary(ds));
            Assert.Equal(("KORD-KLAX", 4.6m), ((string)dsb.Tables["tblLog"].Rows[0][0], (decimal)dsb.Tables["tblTotals"].Rows[0][0]));
            // Copy gives a table that belongs to no DataSet but keeps the name tblTotals, so it
            // can be serialized on its own.
            var dt = Serialization.DeserializeDataTableBinary<System.Data.DataTable>(Serialization.SerializeDataTableBinary(ds.Tables[1].Copy()));
            Assert.Equal(("tblTotals", 4.6m), (dt.TableName, (decimal)dt.Rows[0][0]));
        }

        [Fact]
        public void ObjectFiles_RoundTripAndDropUnreadableFiles()
        {
            var dir = Lib.TempDir();
            try
            {
                var file = Path.Combine(dir, "flight.bin");
                // The same flag is passed to both write and read. The read must use the setting
                // the write used.
                Assert.True(Serialization.SerializeObjectToFile(new Flight { RouteFrom = "KMDW" }, file, true));
                Assert.Equal("KMDW", Serialization.DeserializeObjectFromFile<Flight>(file, true).RouteFrom);
                var table = new System.Data.DataTable("Flights");
                table.Columns.Add("Route");
                table.Rows.Add("KORD-KLAX");
                // The same path is overwritten with a DataTable and read back as one.
                Assert.True(Serialization.SerializeDataTableToFile(table, file));
                Assert.Equal("KORD-KLAX", Serialization.DeserializeDataTableFromFile<System.Data.DataTable>(file).Rows[0][0]);

                // A missing file gives a new object; an unreadable one gives null and is deleted.
                Assert.Null(Serialization.DeserializeObjectFromFile<Flight>(Path.Combine(dir, "none.bin")).RouteFrom);
                // Three arbitrary bytes make the file unreadable as a serialized Flight.
                File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
                Assert.Null(Serialization.DeserializeObjectFromFile<Flight>(file));
                Assert.False(File.Exists(file));
            }
            finally { Directory.Delete(dir, true); }
        }
    }

    public class LibStringTests
    {
        [Fact]
        public void PhoneAndStringFormatting()
        {
            // The digits are regrouped as (312) 555-0123, and the words before them come back
            // separately, trimmed.
            Assert.Equal(Tuple.Create("Call Bob at", "(312) 555-0123"), "Call Bob at 312 555 0123".ParsePhoneNumber());
            // The leading +1 is dropped, leaving an empty text part.
            Assert.Equal(Tuple.Create("", "(800) 555-1212"), "+1 800-555-1212".ParsePhoneNumber());
            // Text with no number returns all of the text and an empty number.
            Assert.Equal(Tuple.Create("no number", ""), "no number".ParsePhoneNumber());
            Assert.Equal(Tuple.Create("", ""), "".ParsePhoneNumber());

            // Worked: 135 minutes = 2 hours 15 minutes, giving "2+15".
            Assert.Equal("2+15", 135.ToBlockTimeString());
            // The text is trimmed, and each word is capitalized with the rest lower-cased, so
            // O'HARE becomes O'hare.
            Assert.Equal("Chicago O'hare Intl", "  chicago O'HARE intl ".ToWordCaps());
            // Passing true also drops the repeated KORD. Empty pieces and spaces are removed in
            // both calls.
            Assert.Equal(new List<string> { "KORD", "KLAX" }, ",KORD, KLAX,KORD,".ToListFromCommaDelim(true));
            Assert.Equal(new List<string> { "KORD", "KLAX" }, "KORD, KLAX, ".ToListFromCommaDelim());
            // The trailing ';' leaves no empty entry, so the round trip drops it.
            Assert.Equal("KORD;KLAX", "KORD;KLAX;".ConvertDelimitedStringToList(';').ConvertListToDelimitedString(';'));
        }

        [Fact]
        public void BlockTimeAndIsLike_Rules()
        {
            // Minutes are always two digits: 61 gives 1+01.
            Assert.Equal("1+01", 61.ToBlockTimeString());
            // For a negative value the sign goes on the hours: -75 gives -1+15.
            Assert.Equal("-1+15", (-75).ToBlockTimeString());
            Assert.Equal("0+00", 0.ToBlockTimeString());
            // With false, zero is shown as the given placeholder text instead of 0+00.
            Assert.Equal("--", 0.ToBlockTimeString(false, "--"));

            Assert.True("KORD".IsLike("KO%"));
            Assert.True("KORD".IsLike("*RD"));
            // A pattern with no wildcard does not match, even text that is identical.
            Assert.False("KORD".IsLike("KORD"));
        }
    }

    public class LibSitesTests
    {
        [Fact]
        public void FlightLinks()
        {
            // 23:05 appears as 2305Z, and the lower-case airports are upper-cased in the path.
            var sched = new DateTime(2024, 12, 21, 23, 5, 0);
            Assert.Equal("https://flightaware.com/live/flight/UAL1545/history/20241221/2305Z/KORD/KLAX",
                FlightAware.GetFlightTrackingUrl(sched, "UAL", "1545", "kord", "klax"));
            // A flight number already carrying its airline code, AA1545, is used as it stands, and
            // the UAL argument is ignored.
            Assert.Equal("https://flightaware.com/live/flight/AA1545/history/20241221/2305Z/KORD/KLAX",
                FlightAware.GetFlightTrackingUrl(sched, "UAL", "AA1545", "KORD", "KLAX"));
            // Month and day are written without zero padding: 3 and 5.
            Assert.Equal("https://www.flightstats.com/v2/flight-tracker/AA/1545?year=2024&month=3&date=5&flightId=987",
                FlightStats.GetFlightInfoFromFlightStatsLookup("987", "AA", "1545", new DateTime(2024, 3, 5)));
            // "AA 1545" is split into airline AA and number 1545. The UAL argument does not appear
            // in the link.
            Assert.Equal("http://www.flightstats.com/go/FlightRating/flightRatingByFlight.do?airlineCode=AA&flightNumber=1545&departureAirportCode=KORD&arrivalAirportCode=KLAX&ignoreMobileOverride=true",
                FlightStats.OnTimePerformanceUrl("UAL", "AA 1545", "KORD", "KLAX"));
            Assert.Equal("https://www.fly.faa.gov/edct/jsp/showEDCT.jsp?callsign=UAL127&dept=KORD&arr=KSFO",
                FAA.GetEDCTUrl("UAL", "127", "KORD", "KSFO"));
        }

        [Fact]
        public void AirportLinks()
        {
            // The airport code is upper-cased in the path.
            Assert.Equal("https://flightaware.com/resources/airport/KORD/APD/AIRPORT+DIAGRAM/pdf", FlightAware.GetAirportDiagramPDFUrl("kord"));
            Assert.Equal("http://www.flightstats.com/go/Mobile/FlightStatus/flightStatusByAirport.do?airportCode=KORD&airportQueryType=0&ignoreMobileOverride=true",
                FlightStats.GetDeparturesUrl("kord", true, true));
            Assert.Equal("http://www.flightstats.com/go/Airport/currentAirportDelays.do?region=europe&ignoreMobileOverride=true",
                FlightStats.GetDelayMapUrl(FlightStats.FlightStatsRegion.Europe));

            // Only the path and query are compared, not the host.
            var guides = new Uri(FlightStats.TerminalGuides());
            Assert.Equal("/go/AirportTerminalMaps/airportTerminalGuide.do", guides.AbsolutePath);
            Assert.Equal("?ignoreMobileOverride=true", guides.Query);
        }
    }

    public class LibWebApiTests
    {
        [Theory]
        [InlineData(WebAPIs.GaldaBex, ServiceMode.Live, false, "https://apicore.company.example")]
        [InlineData(WebAPIs.LogbookPro, ServiceMode.Support, false, "https://apicore-support.appone.example")]
        [InlineData(WebAPIs.GaldaBex, ServiceMode.Debug, true, "https://apicore-debug.company.example")]
        [InlineData(WebAPIs.LogbookPro, ServiceMode.Local, false, "http://localhost:9002/")]
        public void BaseAddress_ForEachMode(WebAPIs api, ServiceMode mode, bool forceLocal, string expected)
        {
            // The Debug row passes forceLocal true and still expects the debug address, so
            // forceLocal does not override that mode.
            Assert.Equal(expected, WebAPIHelper.GetWebAPIBaseAddress(api, mode, forceLocal));
        }
    }

    public class LibSqlLogTests
    {
        [Fact]
        public async Task EventLog_WrittenAndReadBack()
        {
            var dir = Lib.TempDir();
            // The log is closed in finally before its folder is deleted.
            var log = await SQLLogger.GetContextAsync(Path.Combine(dir, "appeventlog.sqlite"));
            try
            {
                var now = DateTime.UtcNow;
                // The Version 7.1.2 is stored and read back as the string "7.1.2".
                await log.LogInfoAsync(now.AddMinutes(-2), "sync started", new Version(7, 1, 2), LogCategory.Sync);
                await log.LogErrorAsync(now.AddMinutes(-1), "sync failed", new Version(7, 1, 2), LogCategory.Sync);
                // The exception's message "bad row" becomes the entry's Message, beside the title,
                // area and method given.
                await log.LogExceptionAsync(now, "Import", "ScheduleImporter", "Parse", new FormatException("bad row"), null, LogCategory.ScheduleImporter, LogLevel.High);

                var sync = await log.GetLogAsync(LogCategory.Sync);
                // Entries are read back oldest first, in the order they were written.
                Assert.Equal(new[] { "sync started", "sync failed" }, sync.Select(x => x.Message));
                Assert.Equal(new[] { LogType.Info, LogType.Error }, sync.Select(x => x.EventType));
                Assert.Equal("7.1.2", sync[0].AppVersion);

                var ex = Assert.Single(await log.GetLogAsync(LogCategory.ScheduleImporter));
                Assert.Equal(("Import", "ScheduleImporter", "Parse", "bad row", LogLevel.High), (ex.Title, ex.Area, ex.Method, ex.Message, ex.Level));

                var text = await log.GetLogStringAsync(LogCategory.Sync);
                // Entries in the text form are separated by a blank line.
                Assert.Contains("\n\nsync failed", text);
                // A category with no entries gives "No Data" rather than an empty string.
                Assert.Equal("No Data", await log.GetLogStringAsync(LogCategory.App));
            }
            finally
            {
                await log.CloseAsync();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public async Task EventLog_WindowAndPurge_Rules()
        {
            var dir = Lib.TempDir();
            var path = Path.Combine(dir, "appeventlog.sqlite");
            var log = await SQLLogger.GetContextAsync(path);
            try
            {
                var now = DateTime.UtcNow;
                // The version may be null, and with no category given the entry is read under
                // LogCategory.App.
                await log.LogInfoAsync(now.AddDays(-5), "old", null);
                await log.LogInfoAsync(now.AddDays(-2), "recent", null);
                await log.LogInfoAsync(now, "new", null);

                // Only the last daysToRetrieve days are read back.
                Assert.Equal(new[] { "recent", "new" }, (await log.GetLogAsync(LogCategory.App)).Select(x => x.Message));
                // With a one-day window only "new" remains. The default window includes two days
                // back but not five.
                Assert.Equal(new[] { "new" }, (await log.GetLogAsync(LogCategory.App, 1)).Select(x => x.Message));
                // Entries before the purge date go; one stamped exactly at it stays.
                Assert.Equal(2, await log.PurgeEventLogByDateAsync(now));
                // The second purge finds nothing left before the date.
                Assert.Equal(0, await log.PurgeEventLogByDateAsync(now));
            }
            finally { await log.CloseAsync(); }

            // The synchronous database opens the same file and empties it.
            using (var db = new LoggerDatabase(path))
            {
                // One row remains: "new", stamped exactly at the purge date.
                Assert.Equal(1, db.Table<LogTable>().Count());
                db.PurgeDatabase();
                Assert.Equal(0, db.Table<LogTable>().Count());
            }
            // The folder is deleted only after the using block has closed the database.
            Directory.Delete(dir, true);
        }
    }
}
