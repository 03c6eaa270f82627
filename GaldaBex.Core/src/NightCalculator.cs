/*
 * Estimates the minutes of night flying for one flight and whether it landed at night, using sun
 * times from SolarUtils.CalculateSun. A place counts as at night after one day's TwilightSunset
 * and before the next TwilightSunrise, so each check loads the previous, current and next day.
 * GetNightTime adds night minutes for taxi-out, taxi-in and the airborne part. Legs up to 50
 * nautical miles use fixed cases, and longer ones sample each minute along the great circle.
 * GetNightData and GetNightDataAsync pair that result with IsNightLanding, the latter on a
 * thread-pool task.
 */
using System;
using System.Threading.Tasks;
using GaldaBex.Models;
using GaldaBex.Models.Misc;
using GaldaBex.Extensions;

namespace GaldaBex.Core
{
    public class NightCalculator
    {
        /// <summary>
        /// Returns whole minutes; each early exit and any exception give 0.
        /// </summary>
        public static int GetNightTime(Coordinate dep, Coordinate des, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
        {
            try
            {
                // A missing OUT or IN gives 0. A missing OFF or ON falls back to OUT or IN, which
                // makes that taxi segment zero length.
                if (dtOUT == DateTime.MinValue || dtIN == DateTime.MinValue)
                    return 0;

                if (dtOFF == DateTime.MinValue)
                    dtOFF = dtOUT;

                if (dtON == DateTime.MinValue)
                    dtON = dtIN;

                int flightTime = (dtON - dtOFF).TotalMinutes.ToInt();
                int blockTime = (dtIN - dtOUT).TotalMinutes.ToInt();
                // Zero airborne minutes, or more than 1440 (a day) airborne or from OUT to IN,
                // gives 0. The zero check also keeps the division in the long-flight branch from
                // dividing by zero.
                if (flightTime == 0 || flightTime > 1440 || blockTime > 1440)
                    return 0;

                // Departure sun times are centred on OUT and destination sun times on IN; every
                // night window below is built from these six.
                SunTime sunDepYesterday = SolarUtils.CalculateSun(dep.LatitudeAsDouble, dep.LongitudeAsDouble, dtOUT.AddDays(-1));
                SunTime sunDepToday = SolarUtils.CalculateSun(dep.LatitudeAsDouble, dep.LongitudeAsDouble, dtOUT);
                SunTime sunDepTomorrow = SolarUtils.CalculateSun(dep.LatitudeAsDouble, dep.LongitudeAsDouble, dtOUT.AddDays(1));

                SunTime sunDesYesterday = SolarUtils.CalculateSun(des.LatitudeAsDouble, des.LongitudeAsDouble, dtIN.AddDays(-1));
                SunTime sunDesToday = SolarUtils.CalculateSun(des.LatitudeAsDouble, des.LongitudeAsDouble, dtIN);
                SunTime sunDesTomorrow = SolarUtils.CalculateSun(des.LatitudeAsDouble, des.LongitudeAsDouble, dtIN.AddDays(1));

                // Only today's entries are checked for HasData; the neighbouring days are used as
                // returned.
                if (!sunDepToday.HasData || !sunDesToday.HasData)
                    return 0;

                int nightTime = 0;
                double distance = GeoUtils.GetGreatCircleDistance(dep.LongitudeAsDouble, dep.LatitudeAsDouble, des.LongitudeAsDouble, des.LatitudeAsDouble);
                // Converts kilometres to nautical miles (1 km ≈ 0.54 NM) for the 50-mile split
                // below. The bearing is the initial course used when sampling long flights.
                double miles = distance * .539957;
                double bearing = GeoUtils.GetBearing(dep, des);

                // Each flag tests that airport's early-morning window and its
                // evening-to-next-morning window.
                bool isDepNight = ((dtOUT > sunDepYesterday.TwilightSunset && dtOUT < sunDepToday.TwilightSunrise) || (dtOUT > sunDepToday.TwilightSunset && dtOUT < sunDepTomorrow.TwilightSunrise));
                bool isOffNight = ((dtOFF > sunDepYesterday.TwilightSunset && dtOFF < sunDepToday.TwilightSunrise) || (dtOFF > sunDepToday.TwilightSunset && dtOFF < sunDepTomorrow.TwilightSunrise));

                bool isDesNight = ((dtON > sunDesYesterday.TwilightSunset && dtON < sunDesToday.TwilightSunrise) || (dtON > sunDesToday.TwilightSunset && dtON < sunDesTomorrow.TwilightSunrise));
                bool isInNight = ((dtIN > sunDesYesterday.TwilightSunset && dtIN < sunDesToday.TwilightSunrise) || (dtIN > sunDesToday.TwilightSunset && dtIN < sunDesTomorrow.TwilightSunrise));

                if (isDepNight & isOffNight)
                {
                    int time = (dtOFF - dtOUT).TotalMinutes.ToIntRounded();
                    nightTime += time;
                }

                // Exactly one end of taxi-out is at night. If either time falls in the
                // early-morning window, the night part runs from yesterday's sunset or up to
                // sunrise. For example OUT 05:50, OFF 06:10 and twilight sunrise 06:00 give 10
                // minutes. Otherwise taxi-out ran into the evening, and OFF minus today's twilight
                // sunset is counted.
                if (isDepNight != isOffNight)
                {
                    int time = 0;
                    if ((dtOUT > sunDepYesterday.TwilightSunset && dtOUT < sunDepToday.TwilightSunrise) ||
                        (dtOFF > sunDepYesterday.TwilightSunset && dtOFF < sunDepToday.TwilightSunrise))
                    {
                        if (dtOFF < sunDepToday.TwilightSunrise)
                            time = (dtOFF - sunDepYesterday.TwilightSunset).TotalMinutes.ToIntRounded();
                        else
                            time = (sunDepToday.TwilightSunrise - dtOUT).TotalMinutes.ToIntRounded();
                    }
                    else
                    {
                        time = (dtOFF - sunDepToday.TwilightSunset).TotalMinutes.ToIntRounded();
                    }
                    nightTime += time;
                }

                if (isDesNight & isInNight)
                {
                    int time = (dtIN - dtON).TotalMinutes.ToIntRounded();
                    nightTime += time;
                }

                // The same split for taxi-in at the destination, with ON and IN in place of OUT
                // and OFF.
                if (isDesNight != isInNight)
                {
                    int time = 0;
                    if ((dtON > sunDesYesterday.TwilightSunset && dtON < sunDesToday.TwilightSunrise) ||
                        (dtIN > sunDesYesterday.TwilightSunset && dtIN < sunDesToday.TwilightSunrise))
                    {
                        if (dtIN < sunDesToday.TwilightSunrise)
                            time = (dtIN - sunDesYesterday.TwilightSunset).TotalMinutes.ToIntRounded();
                        else
                            time = (sunDesToday.TwilightSunrise - dtON).TotalMinutes.ToIntRounded();
                    }
                    else
                    {
                        time = (dtIN - sunDesToday.TwilightSunset).TotalMinutes.ToIntRounded();
                    }
                    nightTime += time;
                }

                // Short legs use fixed cases. Each match overwrites time rather than adding to it,
                // so when several conditions hold the last one wins. OFF is judged against
                // departure sun times and ON against destination ones.
                if (miles <= 50)
                {
                    int time = 0;
                    if (dtOFF > sunDepYesterday.TwilightSunset && dtOFF < sunDepToday.TwilightSunrise && dtON < sunDesToday.TwilightSunrise)
                    {
                        time = flightTime;
                    }

                    if (dtOFF > sunDepYesterday.TwilightSunset && dtOFF < sunDepToday.TwilightSunrise && dtON > sunDesToday.TwilightSunrise)
                    {
                        //Icross the line :)
                        time = (sunDepToday.TwilightSunrise - dtOFF).TotalMinutes.ToIntRounded();
                    }

                    if (dtOFF > sunDepYesterday.TwilightSunset && dtOFF < sunDepToday.TwilightSunrise &&
                        dtON > sunDesToday.TwilightSunset && dtON < sunDesTomorrow.TwilightSunrise)
                    {
                        time = (sunDepToday.TwilightSunrise - dtOFF).TotalMinutes.ToIntRounded();
                        time += (dtON - sunDesToday.TwilightSunset).TotalMinutes.ToIntRounded();
                    }

                    if (dtOFF > sunDepToday.TwilightSunrise && dtON > sunDesToday.TwilightSunset && dtON < sunDesTomorrow.TwilightSunrise)
                    {
                        //Day leg until arrival at night :)
                        time = (dtON - sunDesToday.TwilightSunset).TotalMinutes.ToIntRounded();
                    }

                    // A leg that takes off in daylight and lands after the next twilight sunrise
                    // is given the whole departure-side night, from today's twilight sunset to
                    // tomorrow's twilight sunrise.
                    if (dtOFF > sunDepToday.TwilightSunrise && dtON > sunDesTomorrow.TwilightSunrise)
                    {
                        // long leg completely in night
                        time = (sunDepTomorrow.TwilightSunrise - sunDepToday.TwilightSunset).TotalMinutes.ToIntRounded();
                    }

                    if (dtOFF > sunDepToday.TwilightSunset && dtON < sunDesTomorrow.TwilightSunrise)
                    {
                        time = flightTime;
                    }

                    if (dtOFF > sunDepToday.TwilightSunset && dtON > sunDesTomorrow.TwilightSunrise && dtON < sunDesTomorrow.TwilightSunset)
                    {
                        // Flight for long in night and the day light clock watch
                        time = (sunDepTomorrow.TwilightSunrise - dtOFF).TotalMinutes.ToIntRounded();
                    }

                    nightTime += time;
                }
                else
                {
                    //Calculate the nigth time for long flights :)

                    DateTime dt = dtOFF;
                    int currDistance = 0;

                    // Integer metres covered per minute, from the rounded kilometre distance; 800
                    // km in 100 minutes gives 8000 m per minute.
                    int sections = distance.ToIntRounded() * 1000 / flightTime;
                    // For each airborne minute i, the loop projects the point i·sections metres
                    // along the bearing and loads its sun times for OFF plus i minutes. The minute
                    // counts if it falls in a night window. currDistance / 1000 is integer
                    // division, so positions step in whole kilometres; minute 37 in the example
                    // above is at 296 km.
                    for (int i = 0; i < flightTime; i++)
                    {
                        currDistance = i * sections;
                        dt = dtOFF.AddMinutes(i);
                        Coordinate cNew = GeoUtils.GetCoordinateAtBearingAndDistance(dep, (currDistance / 1000), bearing);
                        SunTime sunToday = SolarUtils.CalculateSun(cNew.LatitudeAsDouble, cNew.LongitudeAsDouble, dt);
                        SunTime sunYesterday = SolarUtils.CalculateSun(cNew.LatitudeAsDouble, cNew.LongitudeAsDouble, dt.AddDays(-1));
                        SunTime sunTomorrow = SolarUtils.CalculateSun(cNew.LatitudeAsDouble, cNew.LongitudeAsDouble, dt.AddDays(1));
                        if ((dt > sunYesterday.TwilightSunset && dt < sunToday.TwilightSunrise) ||
                            (dt > sunToday.TwilightSunset && dt < sunTomorrow.TwilightSunrise))
                            nightTime++;
                    }
                }
                // Clamped to block time, the whole span from OUT to IN.
                if (nightTime > blockTime)
                    nightTime = blockTime;

                return nightTime;

            }
            catch (Exception)
            {
                // Failures in the sun calculations, the projection or the extension conversions
                // all yield 0 for the caller.
                return 0;
            }
        }

        public static bool IsNightLanding(Coordinate des, DateTime dtON)
        {
            // Unset or maximum times are never treated as a night landing.
            if (dtON == DateTime.MinValue || dtON == DateTime.MaxValue)
                return false;

            // These three calls sit outside the try, so only the comparisons below are guarded by
            // it.
            SunTime sunDesYesterday = SolarUtils.CalculateSun(des.LatitudeAsDouble, des.LongitudeAsDouble, dtON.AddDays(-1));
            SunTime sunDesToday = SolarUtils.CalculateSun(des.LatitudeAsDouble, des.LongitudeAsDouble, dtON);
            SunTime sunDesTomorrow = SolarUtils.CalculateSun(des.LatitudeAsDouble, des.LongitudeAsDouble, dtON.AddDays(1));

            try
            {
                if (sunDesToday.HasData)
                {
                    // A day flagged all-night counts whatever the landing time.
                    if (sunDesToday.IsAllNightTime)
                        return true;

                    // Uses sunrise and sunset, not twilight: the landing must be more than an hour
                    // after the previous sunset and more than an hour before the next sunrise.
                    // With sunset 18:00 and sunrise 06:00 that means after 19:00 and before 05:00.
                    // The MinValue checks skip days with no sunrise.
                    if ((sunDesToday.Sunrise > DateTime.MinValue) &&
                        (dtON > sunDesYesterday.Sunset.AddHours(1) && dtON < sunDesToday.Sunrise.AddHours(-1)))
                        return true;
                    // Second window: after this evening's sunset plus an hour and before
                    // tomorrow's sunrise less an hour.
                    if ((sunDesTomorrow.Sunrise > DateTime.MinValue) &&
                        (dtON > sunDesToday.Sunset.AddHours(1) && dtON < sunDesTomorrow.Sunrise.AddHours(-1)))
                        return true;
                }
            }
            catch (Exception)
            { }
            return false;
        }

        /// <summary>
        /// Gets the night data.
        /// </summary>
        /// <param name="dep">The dep.</param>
        /// <param name="des">The des.</param>
        /// <param name="dtOUT">The dt out.</param>
        /// <param name="dtOFF">The dt off.</param>
        /// <param name="dtON">The dt on.</param>
        /// <param name="dtIN">The dt in.</param>
        /// <returns></returns>
        public static NightData GetNightData(Coordinate dep, Coordinate des, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
        {
            // Runs both calculations synchronously on the caller's thread.
            return new NightData
            {
                NightTime = GetNightTime(dep, des, dtOUT, dtOFF, dtON, dtIN),
                IsNightLanding = IsNightLanding(des, dtON)
            };
        }

        public static Task<NightData> GetNightDataAsync(Coordinate dep, Coordinate des, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
        {
            // Runs the same pair of calculations as GetNightData on the thread pool through
            // Task.Run, with the arguments captured by the lambda.
            return Task.Run(() =>
            {
                return new NightData
                {
                    NightTime = GetNightTime(dep, des, dtOUT, dtOFF, dtON, dtIN),
                    IsNightLanding = IsNightLanding(des, dtON)
                };
            });
        }
    }
}
