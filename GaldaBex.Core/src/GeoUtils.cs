/*
 * Parses latitude and longitude text in three forms: decimal, degrees with decimal minutes, or
 * degrees, minutes and seconds. The result is a Coordinates value holding decimal, GPS-style and
 * DMS-style strings. The rest of the class computes distances, bearings and projected positions on
 * a spherical Earth. GetDistanceInfo gathers three CalcDistance results and GetBearing into one
 * object, and the list overloads of CalcDistance sum consecutive legs through the two-point
 * overload. All trigonometry goes through ToRadian and ToDegree. GetGreatCircleDistance returns
 * kilometres and GetCoordinateAtBearingAndDistance takes kilometres, both on the same radius, so
 * NightCalculator can chain them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;
using GaldaBex.Models.Misc;

namespace GaldaBex.Core
{
    /// <summary>
    /// Stateless: every member is static or const, so callers never need an instance.
    /// </summary>
    public class GeoUtils
    {
        #region Private Props

        /// <summary>
        /// Multipliers applied in CalcDistance after it has a statute-mile figure; for example
        /// 69.09 mi × 1.609344 ≈ 111.19 km and 69.09 × 0.8684 ≈ 60.0 NM.
        /// </summary>
        const double _MilesToKilometers = 1.609344;
        const double _MilesToNautical = 0.868400;

        // EarthRadiusNM Is the Earth radius, in nautical miles.
        private const double EarthRadiusNM = 3440.064;
        /// <summary>
        /// Kilometre radius shared by GetGreatCircleDistance and GetCoordinateAtBearingAndDistance,
        /// so a distance from the first fed into the second is on the same scale.
        /// </summary>
        private const double EarthRadiumKM = 6378.1;

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the lat longs.
        /// </summary>
        /// <param name="latitude">The latitude.</param>
        /// <param name="longitude">The longitude.</param>
        /// <returns></returns>
        public static Coordinates GetLatLongs(string latitude, string longitude)
        {
            // Reused for every pattern attempt below; only the latest match is read.
            Match ms = null;
            // Each flag is set by the first pattern that matches for its axis, and later patterns
            // are skipped once it is true. The order decimal, then degrees plus minutes, then
            // degrees plus minutes plus seconds therefore decides which reading wins.
            bool hasLat = false;
            bool hasLong = false;

            Coordinates latLongs = new Coordinates();
            // Any exception returns null instead of a partial result. This covers a null argument,
            // an empty string (IndexOf with start 1 is out of range) and a negative Substring
            // length during padding.
            try
            {
                // Upper-casing lets lower-case hemisphere letters match the N|S and E|W groups.
                latitude = latitude.ToUpperInvariant();
                longitude = longitude.ToUpperInvariant();
                // A value with no dash after its first character and no dot gets ".0" appended, so
                // a bare "45" becomes "45.0" and fits the decimal pattern. Starting at index 1
                // skips a leading minus. For "45 30 15N" the suffix lands after the letter, where
                // the start-anchored patterns never look.
                if (latitude.IndexOf("-", 1) <= -1 && latitude.IndexOf(".") <= -1)
                    latitude += ".0";
                if (longitude.IndexOf("-", 1) <= -1 && longitude.IndexOf(".") <= -1)
                    longitude += ".0";

                //Latitude Decimal
                if (!hasLat)
                {
                    // Anchored only at the start, so trailing text after the number is ignored. In
                    // this form the sign comes only from a leading minus. Degrees are limited to
                    // one or two digits.
                    ms = Regex.Match(latitude, @"^(?<lev1>(-)?\d{1,2}\.\d{1,10})");
                    if (ms.Success)
                    {
                        // Rounds to six decimals and formats with the invariant culture, so the
                        // stored string always uses a dot. The GPS and DMS blocks below parse it
                        // back.
                        latLongs.DEC.Latitude = Convert.ToString(Math.Round(Double.Parse(ms.Groups["lev1"].ToString(), CultureInfo.InvariantCulture), 6), CultureInfo.InvariantCulture);
                        hasLat = true;
                    }
                }

                //Longitude Decimal
                if (!hasLong)
                {
                    // Same shape as the latitude pattern but with up to three degree digits, so
                    // "179.5" parses; only a leading minus makes it west.
                    ms = Regex.Match(longitude, @"^(?<lev1>(-)?\d{1,3}\.\d{1,10})");
                    if (ms.Success)
                    {
                        latLongs.DEC.Longitude = Convert.ToString(Math.Round(Double.Parse(ms.Groups["lev1"].ToString(), CultureInfo.InvariantCulture), 6), CultureInfo.InvariantCulture);
                        hasLong = true;
                    }
                }

                //ddd mm.mmmmmmm
                if (!hasLat)
                {
                    // Degrees, any non-digit separator, then minutes with an optional fraction,
                    // followed directly by N or S. For example "45-30.5N" gives 45 + 30.5/60 =
                    // 45.508333. The degree group allows three digits here even for latitude.
                    ms = Regex.Match(latitude, @"^(?<lev1>\d{1,3})\D+(?<lev2>\d{1,2}((\.)\d{1,10})?)(?<lev3>(N|S))");
                    if (ms.Success)
                    {
                        // South negates the value after rounding; W does the same in the longitude
                        // blocks.
                        if (ms.Groups["lev3"].ToString().ToUpper() == "S")
                            latLongs.DEC.Latitude = Convert.ToString(Math.Round(Double.Parse(ms.Groups["lev1"].ToString(), CultureInfo.InvariantCulture) + Double.Parse(ms.Groups["lev2"].ToString(), CultureInfo.InvariantCulture) / 60, 6) * -1, CultureInfo.InvariantCulture);
                        else
                            latLongs.DEC.Latitude = Convert.ToString(Math.Round(Double.Parse(ms.Groups["lev1"].ToString(), CultureInfo.InvariantCulture) + Double.Parse(ms.Groups["lev2"].ToString(), CultureInfo.InvariantCulture) / 60, 6), CultureInfo.InvariantCulture);
                        hasLat = true;
                    }
                }
                //ddd mm.mmmmmmmmm
                if (!hasLong)
                {
                    // Degree and decimal-minute longitude, the same shape as the latitude pattern
                    // but with E or W.
                    ms = Regex.Match(longitude, @"^(?<lev1>\d{1,3})\D+(?<lev2>\d{1,2}((\.)\d{1,10})?)(?<lev3>(E|W))");
                    if (ms.Success)
                    {
                        if (ms.Groups["lev3"].ToString().ToUpper() == "W")
                            latLongs.DEC.Longitude = Convert.ToString(Math.Round(Double.Parse(ms.Groups["lev1"].ToString(), CultureInfo.InvariantCulture) + Double.Parse(ms.Groups["lev2"].ToString(), CultureInfo.InvariantCulture) / 60, 6) * -1, CultureInfo.InvariantCulture);
                        else
                            latLongs.DEC.Longitude = Convert.ToString(Math.Round(Double.Parse(ms.Groups["lev1"].ToString(), CultureInfo.InvariantCulture) + Double.Parse(ms.Groups["lev2"].ToString(), CultureInfo.InvariantCulture) / 60, 6), CultureInfo.InvariantCulture);
                        hasLong = true;
                    }
                }
                //ddd mm ss 
                if (!hasLat)
                {
                    // Degrees, minutes and seconds split by non-digits, so "45 30 15N" gives 45 +
                    // 30/60 + 15/3600 = 45.504167. The hemisphere must follow the seconds
                    // directly, which is why the degree-minute pattern fails on this input.
                    ms = Regex.Match(latitude, @"^(?<lev1>\d{1,3})\D+(?<lev2>\d{1,2})\D+(?<lev3>\d{1,2}((\.)\d{1,10})?)(?<lev4>(N|S|n|s))");
                    if (ms.Success)
                    {
                        if (ms.Groups["lev4"].ToString().ToUpper() == "S")
                            latLongs.DEC.Latitude = Convert.ToString(Math.Round(Double.Parse(ms.Groups["lev1"].ToString(), CultureInfo.InvariantCulture) + Double.Parse(ms.Groups["lev2"].ToString(), CultureInfo.InvariantCulture) / 60 + Double.Parse(ms.Groups["lev3"].ToString(), CultureInfo.InvariantCulture) / 3600, 6) * -1, CultureInfo.InvariantCulture);
                        else
                            latLongs.DEC.Latitude = Convert.ToString(Math.Round(Double.Parse(ms.Groups["lev1"].ToString(), CultureInfo.InvariantCulture) + Double.Parse(ms.Groups["lev2"].ToString(), CultureInfo.InvariantCulture) / 60 + Double.Parse(ms.Groups["lev3"].ToString(), CultureInfo.InvariantCulture) / 3600, 6), CultureInfo.InvariantCulture);
                        hasLat = true;
                    }
                }

                //ddd mm ss 
                if (!hasLong)
                {
                    ms = Regex.Match(longitude, @"^(?<lev1>\d{1,3})\D+(?<lev2>\d{1,2})\D+(?<lev3>\d{1,2}((\.)\d{1,10})?)(?<lev4>(E|W|e|w))");
                    if (ms.Success)
                    {
                        if (ms.Groups["lev4"].ToString().ToUpper() == "W")
                            latLongs.DEC.Longitude = Convert.ToString(Math.Round(Double.Parse(ms.Groups["lev1"].ToString(), CultureInfo.InvariantCulture) + Double.Parse(ms.Groups["lev2"].ToString(), CultureInfo.InvariantCulture) / 60 + Double.Parse(ms.Groups["lev3"].ToString(), CultureInfo.InvariantCulture) / 3600, 6) * -1, CultureInfo.InvariantCulture);
                        else
                            latLongs.DEC.Longitude = Convert.ToString(Math.Round(Double.Parse(ms.Groups["lev1"].ToString(), CultureInfo.InvariantCulture) + Double.Parse(ms.Groups["lev2"].ToString(), CultureInfo.InvariantCulture) / 60 + Double.Parse(ms.Groups["lev3"].ToString(), CultureInfo.InvariantCulture) / 3600, 6), CultureInfo.InvariantCulture);
                        hasLong = true;
                    }
                }

                // Builds the GPS string: zero-padded whole degrees, a dash, minutes rounded to two
                // decimals, then the hemisphere. For example 45.508333 has minutes 30.49998 and
                // becomes "45-30.5N". Zero gets S because only a positive value gives N.
                if (hasLat)
                {
                    // The pad is a run of zeros of length 2 minus the digit count of the whole
                    // degrees, so 5 becomes "05". A latitude of 100 or more makes that length
                    // negative, Substring throws and the catch returns null.
                    latLongs.GPS.Latitude = "000000000".Substring(0, 2 - Math.Floor(Math.Abs(Convert.ToDouble(latLongs.DEC.Latitude, CultureInfo.InvariantCulture))).ToString().Length);
                    latLongs.GPS.Latitude += Math.Floor(Math.Abs(Convert.ToDouble(latLongs.DEC.Latitude, CultureInfo.InvariantCulture))).ToString();
                    latLongs.GPS.Latitude += "-";
                    latLongs.GPS.Latitude += "000000000".Substring(0, 2 - Math.Floor(((Math.Abs(Convert.ToDouble(latLongs.DEC.Latitude, CultureInfo.InvariantCulture)) - Math.Floor(Math.Abs(Convert.ToDouble(latLongs.DEC.Latitude, CultureInfo.InvariantCulture)))) * 60)).ToString().Length);
                    // Minutes are rounded here, not floored, and formatted by the current
                    // culture's ToString. The pad before them is sized from the floored minutes.
                    latLongs.GPS.Latitude += Math.Round(((Math.Abs(Convert.ToDouble(latLongs.DEC.Latitude, CultureInfo.InvariantCulture)) - Math.Floor(Math.Abs(Convert.ToDouble(latLongs.DEC.Latitude, CultureInfo.InvariantCulture)))) * 60), 2).ToString();

                    if (Convert.ToDouble(latLongs.DEC.Latitude, CultureInfo.InvariantCulture) > 0)
                        latLongs.GPS.Latitude += "N";
                    else latLongs.GPS.Latitude += "S";


                    // The DMS string reads the value back as a double and splits it into floored
                    // degrees, floored minutes and seconds. For example 45.504167 gives 45, then
                    // 30.25002 minutes, then 15.0012 seconds, shown as "45-30-15N".
                    latLongs.DMS.Latitude = "000000000".Substring(0, 2 - Math.Floor(Math.Abs(latLongs.DEC.LatitudeAsDouble)).ToString().Length);
                    latLongs.DMS.Latitude += Math.Floor(Math.Abs(latLongs.DEC.LatitudeAsDouble)).ToString();
                    latLongs.DMS.Latitude += "-";
                    latLongs.DMS.Latitude += "000000000".Substring(0, 2 - Math.Floor((Math.Abs(latLongs.DEC.LatitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LatitudeAsDouble))) * 60).ToString().Length);
                    latLongs.DMS.Latitude += Math.Floor(((Math.Abs(latLongs.DEC.LatitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LatitudeAsDouble))) * 60)).ToString();
                    latLongs.DMS.Latitude += "-";
                    latLongs.DMS.Latitude += "000000000".Substring(0, 2 - Math.Floor((((Math.Abs(latLongs.DEC.LatitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LatitudeAsDouble))) * 60) - Math.Floor(((Math.Abs(latLongs.DEC.LatitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LatitudeAsDouble))) * 60))) * 60).ToString().Length);
                    // Seconds are truncated to hundredths: the minute fraction times 6000 is
                    // seconds times 100, which is floored and divided by 100, so 15.0012 becomes
                    // 15.
                    latLongs.DMS.Latitude += Convert.ToString(Math.Floor((((Math.Abs(latLongs.DEC.LatitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LatitudeAsDouble))) * 60) - Math.Floor(((Math.Abs(latLongs.DEC.LatitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LatitudeAsDouble))) * 60))) * 6000) / 100);
                    if (latLongs.DEC.LatitudeAsDouble > 0)
                        latLongs.DMS.Latitude += "N";
                    else latLongs.DMS.Latitude += "S";
                }

                if (hasLong)
                {
                    // Longitude pads degrees to three digits, so 7.25 becomes "007-15E". The rest
                    // mirrors the latitude block, and zero is marked W.
                    latLongs.GPS.Longitude = "000000000".Substring(0, 3 - Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble)).ToString().Length);
                    latLongs.GPS.Longitude += Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble)).ToString();
                    latLongs.GPS.Longitude += "-";
                    latLongs.GPS.Longitude += "000000000".Substring(0, 2 - Math.Floor(((Math.Abs(latLongs.DEC.LongitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble))) * 60)).ToString().Length);
                    latLongs.GPS.Longitude += Math.Round(((Math.Abs(latLongs.DEC.LongitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble))) * 60), 2).ToString();
                    if (latLongs.DEC.LongitudeAsDouble > 0)
                        latLongs.GPS.Longitude += "E";
                    else latLongs.GPS.Longitude += "W";

                    latLongs.DMS.Longitude = "000000000".Substring(0, 3 - Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble)).ToString().Length);
                    latLongs.DMS.Longitude += Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble)).ToString();
                    latLongs.DMS.Longitude += "-";
                    latLongs.DMS.Longitude += "000000000".Substring(0, 2 - Math.Floor((Math.Abs(latLongs.DEC.LongitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble))) * 60).ToString().Length);
                    latLongs.DMS.Longitude += Math.Floor(((Math.Abs(latLongs.DEC.LongitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble))) * 60)).ToString();
                    latLongs.DMS.Longitude += "-";
                    latLongs.DMS.Longitude += "000000000".Substring(0, 2 - Math.Floor((((Math.Abs(latLongs.DEC.LongitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble))) * 60) - Math.Floor(((Math.Abs(latLongs.DEC.LongitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble))) * 60))) * 60).ToString().Length);
                    latLongs.DMS.Longitude += Convert.ToString(Math.Floor((((Math.Abs(latLongs.DEC.LongitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble))) * 60) - Math.Floor(((Math.Abs(latLongs.DEC.LongitudeAsDouble) - Math.Floor(Math.Abs(latLongs.DEC.LongitudeAsDouble))) * 60))) * 6000) / 100);
                    if (latLongs.DEC.LongitudeAsDouble > 0)
                        latLongs.DMS.Longitude += "E";
                    else latLongs.DMS.Longitude += "W";
                }

                // HasData is set only when both halves parsed. A result with just one half is
                // still returned, with the other half's strings left unset by this method.
                if (hasLat & hasLong)
                    latLongs.HasData = true;

                return latLongs;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the distance info.
        /// </summary>
        /// <param name="point1">The point1.</param>
        /// <param name="point2">The point2.</param>
        /// <returns></returns>
        public static DistanceHeading GetDistanceInfo(Coordinate point1, Coordinate point2)
        {
            // Runs the cosine-law distance once per unit and adds the initial bearing from point1
            // to point2.
            DistanceHeading dh = new DistanceHeading();
            dh.DistanceNM = CalcDistance(point1, point2, GeoDistanceUnit.NauticalMiles);
            dh.DistanceKM = CalcDistance(point1, point2, GeoDistanceUnit.Kilometer);
            dh.DistanceSM = CalcDistance(point1, point2, GeoDistanceUnit.StatuteMiles);
            dh.Bearing = GetBearing(point1, point2);
            return dh;
        }

        /// <summary>
        /// Gets the distance.
        /// </summary>
        /// <param name="point1">The point1.</param>
        /// <param name="point2">The point2.</param>
        /// <returns></returns>
        public static double GetDistance(Coordinate point1, Coordinate point2)
        {
            //Φ is latitude, λ is longitude and R is earth’s radius
            //c = Arctan( √a/√(1-a) )
            //d = R ⋅ c

            double a;

            //Δ stands for difference (e.g., ΔΦ is the difference of the latitudes of the two locations)

            a = Math.Sin(ToRadian(point1.LatitudeAsDouble - point2.LatitudeAsDouble) / 2) * Math.Sin(ToRadian(point1.LatitudeAsDouble - point2.LatitudeAsDouble) / 2) +
                        Math.Cos(ToRadian(point1.LatitudeAsDouble)) * Math.Cos(ToRadian(point2.LatitudeAsDouble)) *
                        Math.Sin(ToRadian(point1.LongitudeAsDouble - point2.LongitudeAsDouble) / 2) *
                        Math.Sin(ToRadian(point1.LongitudeAsDouble - point2.LongitudeAsDouble) / 2);
            // 6880.128 is twice EarthRadiusNM, so this is 2R·atan2(√a, √(1−a)) with R in nautical
            // miles and the result is in nautical miles. Swapping the points gives the same value.
            return 6880.128 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }


        /// <summary>
        /// Gets the bearing.
        /// </summary>
        /// <param name="point1">The point1.</param>
        /// <param name="point2">The point2.</param>
        /// <returns></returns>
        public static double GetBearing(Coordinate point1, Coordinate point2)
        {
            //Φ is latitude, λ is longitude and R is earth’s radius
            //θ = atan2( sin Δλ ⋅ cos φ2 , cos φ1 ⋅ sin φ2 − sin φ1 ⋅ cos φ2 ⋅ cos Δλ )

            double rad1 = ToRadian(point1.LatitudeAsDouble);
            double rad2 = ToRadian(point2.LatitudeAsDouble);

            // The longitude difference is destination minus start, so a destination to the east
            // gives a positive Y.
            double lonDelta = ToRadian(point2.LongitudeAsDouble - point1.LongitudeAsDouble);
            double Y = Math.Sin(lonDelta) * Math.Cos(rad2);
            double X = Math.Cos(rad1) * Math.Sin(rad2) - Math.Sin(rad1) * Math.Cos(rad2) * Math.Cos(lonDelta);

            // Atan2 gives −180 to 180 degrees; adding 360 and taking the remainder maps it to 0 up
            // to 360, so −90 becomes 270. Identical points give atan2(0, 0), which is 0.
            return (ToDegree(Math.Atan2(Y, X)) + 360) % 360;
        }


        /// <summary>
        /// Gets the distance.
        /// </summary>
        /// <param name="coordinate1">The coordinate1.</param>
        /// <param name="coordinate2">The coordinate2.</param>
        /// <param name="unitsOfLength">Length of the units of.</param>
        /// <returns></returns>
        public static double CalcDistance(Coordinate coordinate1, Coordinate coordinate2, GeoDistanceUnit unitsOfLength)
        {
            double lonDif;
            double toRet = 0;

            //φ is latitude, λ is longitude, R is earth’s radius 
            //R * arcos(sin Φ1 * sin Φ2 + cos Φ1 * cos Φ2 * cos Δλ )

            // acos(sin(lat1)*sin(lat2)+cos(lat1)*cos(lat2)*cos(lon2-lon1))* R

            lonDif = coordinate1.LongitudeAsDouble - coordinate2.LongitudeAsDouble;
            // Spherical law of cosines: this sum is the cosine of the central angle between the
            // two points.
            toRet = Math.Sin(ToRadian(coordinate1.LatitudeAsDouble)) * Math.Sin(ToRadian(coordinate2.LatitudeAsDouble)) +
                    Math.Cos(ToRadian(coordinate1.LatitudeAsDouble)) * Math.Cos(ToRadian(coordinate2.LatitudeAsDouble)) * Math.Cos(ToRadian(lonDif));
            // Rounding can push the cosine sum slightly above 1 for identical or near-identical
            // points, so it is clamped to the valid Acos range.
            toRet = Math.Acos(Math.Min(1.0, Math.Max(-1.0, toRet)));
            // The angle in degrees times 60 gives arc minutes, and times 1.1515 gives statute
            // miles, so one degree of arc is 69.09 miles.
            toRet = ToDegree(toRet);
            toRet = toRet * 60 * 1.1515;

            // Only kilometres and nautical miles are converted; StatuteMiles and any other value
            // return the statute-mile figure unchanged.
            switch (unitsOfLength)
            {
                case GeoDistanceUnit.Kilometer:
                    toRet = toRet * _MilesToKilometers;
                    break;
                case GeoDistanceUnit.NauticalMiles:
                    toRet = toRet * _MilesToNautical;
                    break;
            }

            return toRet;
        }

        public static double CalcDistance(List<Coordinate> decCoords, GeoDistanceUnit unitsOfLength = GeoDistanceUnit.NauticalMiles)
        {
            // Sums each consecutive pair, so three points give two legs. Fewer than two points
            // return 0, and a null list throws on Count.
            if (decCoords.Count > 1)
            {
                double toRet = 0;
                for (int i = 1; i < decCoords.Count; i++)
                {
                    toRet = toRet + CalcDistance(decCoords[i - 1], decCoords[i], unitsOfLength);
                }
                return toRet;
            }
            return 0;
        }

        /// <summary>
        /// Distance calculated using simple decimal lat long
        /// </summary>
        /// <param name="waypoints"></param>
        /// <param name="unitsOfLength"></param>
        /// <returns></returns>
        public static double CalcDistance(List<Waypoint> waypoints, GeoDistanceUnit unitsOfLength = GeoDistanceUnit.NauticalMiles)
        {
            // Copies each waypoint's CoordinateDEC in order, so legs follow waypoint order, then
            // delegates to the coordinate-list overload.
            List<Coordinate> decCoords = new List<Coordinate>();
            foreach (Waypoint wpt in waypoints)
            {
                decCoords.Add(wpt.CoordinateDEC);
            }
            return CalcDistance(decCoords, unitsOfLength);
        }

        /// <summary>
        /// Gets the great circle distance.
        /// </summary>
        /// <param name="lon1">The lon1.</param>
        /// <param name="lat1">The lat1.</param>
        /// <param name="lon2">The lon2.</param>
        /// <param name="lat2">The lat2.</param>
        /// <returns></returns>
        public static double GetGreatCircleDistance(double lon1, double lat1, double lon2, double lat2)
        {

            // Parameters come longitude first. This is the haversine formula: a is the squared
            // half-chord, 2·atan2 turns it into the central angle, and multiplying by the
            // kilometre radius gives kilometres.
            var longitude = ToRadian(lon2 - lon1);
            var latitude = ToRadian(lat2 - lat1);
            var a = Math.Sin(latitude / 2) * Math.Sin(latitude / 2) + Math.Cos(ToRadian(lat1)) * Math.Cos(ToRadian(lat2)) * (Math.Sin(longitude / 2) * Math.Sin(longitude / 2));
            return 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a)) * EarthRadiumKM;
        }

        /// <summary>
        /// Gets the coordinate at bearing and distance.
        /// </summary>
        /// <param name="currentLocation">The current location.</param>
        /// <param name="distanceKM">The distance km.</param>
        /// <param name="bearing">The bearing.</param>
        /// <returns></returns>
        public static Coordinate GetCoordinateAtBearingAndDistance(Coordinate currentLocation, double distanceKM, double bearing)
        {
            var startLat = ToRadian(currentLocation.LatitudeAsDouble);
            var startLon = ToRadian(currentLocation.LongitudeAsDouble);
            // Angular distance in radians: the kilometre distance divided by the same radius
            // GetGreatCircleDistance uses.
            var rD = distanceKM / EarthRadiumKM;
            var rBrng = ToRadian(bearing);
            // Destination on a sphere along the initial bearing. endLon here is an offset from the
            // start longitude, not an absolute value.
            var endLat = Math.Asin(Math.Sin(startLat) * Math.Cos(rD) + Math.Cos(startLat) * Math.Sin(rD) * Math.Cos(rBrng));
            var endLon = Math.Atan2(Math.Sin(rBrng) * Math.Sin(rD) * Math.Cos(startLat), Math.Cos(rD) - Math.Sin(startLat) * Math.Sin(endLat));
            // Adds the offset to the start, shifts by π, takes the remainder by 2π and shifts
            // back, so a sum of 190° comes out as −170°.
            var goalLon = (startLon + endLon + Math.PI) % (2 * Math.PI) - Math.PI;

            var lat = ToDegree(endLat);
            var lon = ToDegree(goalLon);
            return new Coordinate(lat, lon);

        }

        /// <summary>
        /// Gets the distance units string.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <param name="IsPlural">True/False.</param>
        /// <returns></returns>
        public static string GetUnitsString(GeoDistanceUnit unit, bool IsPlural = true)
        {
            // Unlisted enum values return an empty string, here and in GetUnitsAbbreviated.
            switch (unit)
            {
                case GeoDistanceUnit.NauticalMiles:
                    return (IsPlural) ? "Nautical miles" : "Nautical mile";
                case GeoDistanceUnit.Kilometer:
                    return (IsPlural) ? "Kilometers" : "Kilometer";
                case GeoDistanceUnit.StatuteMiles:
                    return (IsPlural) ? "Statute miles" : "Statute mile";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the distance units abbreviated.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns></returns>
        public static string GetUnitsAbbreviated(GeoDistanceUnit unit)
        {
            switch (unit)
            {
                case GeoDistanceUnit.NauticalMiles:
                    return "NM";
                case GeoDistanceUnit.Kilometer:
                    return "KM";
                case GeoDistanceUnit.StatuteMiles:
                    return "SM";
                default:
                    return string.Empty;
            }
        }


        #endregion

        #region Private Methods

        //This function converts decimal degrees to radians :
        private static double ToRadian(double degree)
        {
            return (degree * Math.PI) / 180;
        }

        //This function converts radians to decimal degrees :
        private static double ToDegree(double radian)
        {
            return (radian * 180) / Math.PI;
        }

        #endregion
    }
}
