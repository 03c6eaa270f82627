using GaldaBex.Extensions;
using GaldaBex.Models;
using System;
using System.Linq;

namespace GaldaBex.Core
{
    public class SolarUtils
    {

        /// <summary>
        /// Calculate the <see cref="SunTime"/> for a given lat/lon coordinate and date.
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lon"></param>
        /// <param name="dateToCalc"></param>
        /// <returns></returns>
        public static SunTime CalculateSun(double lat, double lon, DateTime dateToCalc)
        {
            SunTime sunTime = new SunTime();

            try
            {

                double latitude = lat;
                // Longitude is negated so that west is positive inside the calculations, which
                // matches the sign the offset formulas below expect; for example 75 degrees west
                // becomes +75, adding 300 minutes to GMT noon.
                double longitude = lon * -1;
                // Latitudes closer than 0.2 degrees to a pole are clamped to ±89.8, because
                // Cos(latitude) in the hour-angle denominator reaches zero at ±90.
                if (latitude >= -90 && latitude < -89.8) { latitude = -89.8; }
                if (latitude <= 90 && latitude > 89.8) { latitude = 89.8; }

                // Day of year runs from 1 to 365, or 366 in a leap year; the orbit formulas below
                // divide by 365 whatever the year length.
                int nJulianDay = dateToCalc.DayOfYear;

                double nSunrise = CalcSunriseGMT(nJulianDay, latitude, longitude, false);
                if (!Double.IsNaN(nSunrise))
                {
                    // The calculated times are minutes after midnight GMT, added to the date's
                    // midnight; a value below 0 or of 1440 or more moves the result to the
                    // previous or next day.
                    sunTime.Sunrise = dateToCalc.Date.AddSeconds(nSunrise * 60).RoundToNearestMinute();
                }

                double nSolNoon = CalcSolNoonGMT(nJulianDay, longitude);
                if (!Double.IsNaN(nSolNoon))
                {
                    sunTime.SolarNoon = dateToCalc.Date.AddSeconds(nSolNoon * 60).RoundToNearestMinute();
                }

                double nSunset = CalcSunsetGMT(nJulianDay, latitude, longitude, false);
                if (!Double.IsNaN(nSunset))
                {
                    sunTime.Sunset = dateToCalc.Date.AddSeconds(nSunset * 60).RoundToNearestMinute();
                }

                double nSunriseTW = CalcSunriseGMT(nJulianDay, latitude, longitude, true);
                if (!Double.IsNaN(nSunriseTW))
                {
                    sunTime.TwilightSunrise = dateToCalc.Date.AddSeconds(nSunriseTW * 60).RoundToNearestMinute();
                }

                double nSunsetTW = CalcSunsetGMT(nJulianDay, latitude, longitude, true);
                if (!Double.IsNaN(nSunsetTW))
                {
                    sunTime.TwilightSunset = dateToCalc.Date.AddSeconds(nSunsetTW * 60).RoundToNearestMinute();
                }

                // Both sunrise and sunset are missing only when the hour-angle argument lies
                // outside [-1, 1], meaning the sun stays above or below the horizon all day.
                if (!sunTime.HasSunrise && !sunTime.HasSunset)
                {
                    /*
                     * might be all day light ot all night time.
                     */
                    if (dateToCalc.DayOfYear >= 79 && dateToCalc.DayOfYear < 266)
                    {

                        if (latitude > 0)
                        {
                            sunTime.IsAllDayTime = true;
                        }
                        else
                        {
                            sunTime.IsAllNightTime = true;
                        }
                    }
                    else
                    {
                        if (latitude < 0)
                        {
                            sunTime.IsAllDayTime = true;
                        }
                        else
                        {
                            sunTime.IsAllNightTime = true;
                        }
                    }
                }

            }
            catch (Exception e)
            {

            }

            // Any exception is swallowed, so callers receive a SunTime whose unset fields are
            // still at their defaults.
            return sunTime;
        }



        /**
	     * Calculate the Point in the Earth's orbit
	     * @param nJulianDay AD day of year to calculate the earth's position
	     * @return the position in the Earth's orbit
	     */
        private static double CalcGamma(Int64 nJulianDay)
        {
            // Gamma is the fractional year in radians; day 1 maps to 0 and day 366 maps to 2π.
            double radEarthsOrbitForDay = (2 * Math.PI / 365.0) * (nJulianDay - 1);
            return radEarthsOrbitForDay;
        }

        /**
         * Calculate gamma for a given day AND hour, which is needed for sunset and sunrise
         * @param nJulianDay day of year
         * @param hour hour of day
         * @return the value of gamma
         */
        private static double CalcGamma2(Int64 nJulianDay, Int64 hour)
        {
            // The hour is added as a fraction of a day; for example day 100 at hour 12 gives
            // 2π/365 × 99.5.
            double dGamma = (2 * Math.PI / 365.0) * (nJulianDay - 1 + (hour / 24.0));
            return dGamma;
        }


        /**
         * Calculate the equation of time
         * @param gamma the position in Earth's orbit
         * @return the equation of time in minutes for the day represented by Gamma's position
         */
        private static double CalcEqOfTime(double gamma)
        {
            // The result is in minutes, and 229.18 converts radians of time to minutes; the value
            // always stays within about ±17 minutes.
            double dEqTime = 229.18 * (0.000075 + 0.001568 * Math.Cos(gamma) - 0.032077 * Math.Sin(gamma) - 0.014615 * Math.Cos(2 * gamma) - 0.040849 * Math.Sin(2 * gamma));

            return dEqTime;
        }


        /**
         * Calculate the solar Declination
         * @param gamma the nth day of a circular year
         * @return the solar declination for the day represented by Gamma's position
         */
        private static double CalcSolarDec(double gamma)
        {
            // The result is the declination in radians, staying between about -0.41 and +0.41
            // (±23.45 degrees).
            double dDecl = 0.006918 - 0.399912 * Math.Cos(gamma) + 0.070257 * Math.Sin(gamma) - 0.006758 * Math.Cos(2 * gamma) + 0.000907 * Math.Sin(2 * gamma);

            return dDecl;
        }

        /**
         * Calculate the arc cosine of x in radians
         * @param x
         * @return
         */
        private static double acos(double x)
        {
            // The input must lie strictly between -1 and 1; at ±1 the square root becomes zero and
            // the division is undefined, so callers range-check first.
            return Math.Atan(-x / Math.Sqrt(-x * x + 1)) + 2 * Math.Atan(1);
        }


        /**
         * Calculate the hour angle of the sun, which is used to figure out sunrise and sunset
         * 
         * @param lat
         * @param solarDec
         * @param time true for sunrise false for sunset
         * @return the hour angle, or NaN if the sun does not rise or set
         */
        private static double CalcHourAngle(double lat, double solarDec, bool time, bool civilTwilight)
        {
            double latRad = lat.ToRadian();
            // 90.833 degrees is the zenith angle used for sunrise and sunset, allowing for
            // refraction and the sun's radius; an argument outside [-1, 1] means the sun never
            // crosses that zenith angle on this day.
            double HAarg = (Math.Cos((civilTwilight ? 96 : 90.833).ToRadian()) / (Math.Cos(latRad) * Math.Cos(solarDec)) - Math.Tan(latRad) * Math.Tan(solarDec));
            if (HAarg < -1 || HAarg > 1)
            {
                // NaN propagates to CalculateSun, which then leaves the matching time unset.
                return double.NaN;
            }

            if (time && !civilTwilight)
            {
                double HA = acos(Math.Cos((90.833).ToRadian()) / (Math.Cos(latRad) * Math.Cos(solarDec)) - Math.Tan(latRad) * Math.Tan(solarDec));
                return HA;
            }

            // A negative hour angle places the event after solar noon, because the time offset is
            // 4 × (longitude − degrees).
            if (!time && !civilTwilight)
            {
                //sunset
                double HA = -acos(Math.Cos((90.833).ToRadian()) / (Math.Cos(latRad) * Math.Cos(solarDec)) - Math.Tan(latRad) * Math.Tan(solarDec));
                return HA;
            }


            if (time && civilTwilight)
            {
                // The 96-degree zenith angle marks civil twilight, with the sun 6 degrees below
                // the horizon; the range check above uses the same zenith angle.
                double HA = acos(Math.Cos(Convert.ToDouble(96).ToRadian()) / (Math.Cos(latRad) * Math.Cos(solarDec)) - Math.Tan(latRad) * Math.Tan(solarDec));

                return HA;
            }

            if (!time && civilTwilight)
            {
                //sunset
                double HA = -acos(Math.Cos(Convert.ToDouble(96).ToRadian()) / (Math.Cos(latRad) * Math.Cos(solarDec)) - Math.Tan(latRad) * Math.Tan(solarDec));

                return HA;
            }

            // The four branches above cover every combination of the two flags, so this line is
            // unreachable.
            return 0;
        }


        private static double CalcSunriseGMT(Int64 nJulianDay, double nLatitude, double nLongitude, bool civilTwilight)
        {
            // We first locate Gamma which is the time of this day in Earth's orbit
            double dGamma = CalcGamma(nJulianDay);

            // Now we get the equation of time which is the amount of time the sun leads or lags, but initial gamma is not accurate enough
            // so we use the second equation of time calcuation with a more accurate gamma, and lat, lon
            double dEqTime = CalcEqOfTime(dGamma);

            // Now we get the solar declination, which is the declination of the sun, but again, initial gamma is not accurate enough
            // so we use the second calulation of the solar declination with a more accurate gamma, and lat, lon
            double dDeclination = CalcSolarDec(dGamma);


            // The first pass uses the day's start to get an approximate time, which the second
            // pass then refines.
            double dHourAngle = CalcHourAngle(nLatitude, dDeclination, true, civilTwilight);
            if (Double.IsNaN(dHourAngle))
            { 
                return double.NaN; //return empty time
            }

            // this will return the degrees west of the nLongitude where the sun is.
            double dDelta = nLongitude - dHourAngle.ToDegree(); //negative longitude means west in this program

            // 4 degrees represent 1 minute of time
            double dTimeDiff = 4 * dDelta;

            // calculate the approximate sunrise time in minutes from midnight GMT
            double nSunrise = 720 + dTimeDiff - dEqTime; // in minutes


            // find the time of sunrise which is the result of the approximated nSunrise transposed back to Gamma
            double dGamma2 = CalcGamma2(nJulianDay, Convert.ToInt64(nSunrise / 60.0));
            double dEqTime2 = CalcEqOfTime(dGamma2);
            double dDeclination2 = CalcSolarDec(dGamma2);
            double dHourAngle2 = CalcHourAngle(nLatitude, dDeclination2, true, civilTwilight);
            if (Double.IsNaN(dHourAngle2))
            {
                return double.NaN;
            }
            double dDelta2 = nLongitude - dHourAngle2.ToDegree();
            double dTimeDiff2 = 4 * dDelta2;

            // 720 is solar noon in minutes; for example at 75 degrees west, with an hour angle of
            // 90 degrees and no equation-of-time term, this gives 720 + 4 × (75 − 90) = 660.
            double dNewTime2 = 720 + dTimeDiff2 - dEqTime2; // in minutes

            return dNewTime2;
        }

        /**
         * Calculate the solar noon in minutes from midnight GMT
         * @param nJulianDay
         * @param nLongitude
         * @return
         */
        private static double CalcSolNoonGMT(Int64 nJulianDay, double nLongitude)
        {
            // The hour is estimated from the longitude at 15 degrees per hour; for example +75
            // gives hour 17.
            Int64 dNewTimeLongitudeHour = Convert.ToInt64(12 + (nLongitude / 15));

            double dGamma = CalcGamma2(nJulianDay, dNewTimeLongitudeHour);

            double dEqTime = CalcEqOfTime(dGamma);

            // Unlike sunrise and sunset, noon makes a single pass with no hour-angle term, so it
            // has a value at every latitude.
            double dNewTime = 720 + (nLongitude * 4) - dEqTime; // in minutes

            return dNewTime;
        }



        /**
         * Sunset calculation uses the gamma of the following day for its first approximation
         * @param nJulianDay
         * @param nLatitude
         * @param nLongitude
         * @param civilTwilight
         * @return
         */
        private static double CalcSunsetGMT(Int64 nJulianDay, double nLatitude, double nLongitude, bool civilTwilight)
        {
            // We first locate Gamma which is the time of this day in Earth's orbit
            // so we add 1 to julian day
            double dGamma = CalcGamma(nJulianDay + 1);

            // Now we get the equation of time which is the amount of time the sun leads or lags, but initial gamma is not accurate enough
            // so we use the second equation of time calcuation with a more accurate gamma, and lat, lon
            double dEqTime = CalcEqOfTime(dGamma);

            // Now we get the solar declination, which is the declination of the sun, but again, initial gamma is not accurate enough
            // so we use the second calulation of the solar declination with a more accurate gamma, and lat, lon
            double dDeclination = CalcSolarDec(dGamma);


            double dHourAngle = CalcHourAngle(nLatitude, dDeclination, false, civilTwilight);
            if (Double.IsNaN(dHourAngle))
            {
                return double.NaN; //return empty time
            }

            // this will return the degrees west of the nLongitude where the sun is.
            double dDelta = nLongitude - dHourAngle.ToDegree(); //negative longitude means west in this program

            // 4 degrees represent 1 minute of time
            double dTimeDiff = 4 * dDelta;

            // calculate the approximate sunset time in minutes from midnight GMT
            double nSunset = 720 + dTimeDiff - dEqTime; // in minutes


            // find the time of sunset which is the result of the approximated nSunset transposed back to Gamma
            double dGamma2 = CalcGamma2(nJulianDay, Convert.ToInt64(nSunset / 60.0));
            double dEqTime2 = CalcEqOfTime(dGamma2);
            double dDeclination2 = CalcSolarDec(dGamma2);
            double dHourAngle2 = CalcHourAngle(nLatitude, dDeclination2, false, civilTwilight);
            if (Double.IsNaN(dHourAngle2))
            {
                return double.NaN;
            }
            double dDelta2 = nLongitude - dHourAngle2.ToDegree();
            double dTimeDiff2 = 4 * dDelta2;

            double dNewTime2 = 720 + dTimeDiff2 - dEqTime2; // in minutes

            return dNewTime2;
        }

    }
}
