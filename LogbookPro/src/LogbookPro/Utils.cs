using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace LogbookPro
{
    /// <summary>
    /// File locations of the app's data (PC data, site map, airport database, all in the Personal folder
    /// beside logbook.db), the queue of messages shown after a sync, and small time and hash helpers.
    /// </summary>
    public static class Utils
    {
        static readonly string BaseDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>Dialogs queued by the sync; shown and cleared by BaseActivity.ShowMessages.</summary>
        public static List<Message> Messages { get; } = new List<Message>();

        /// <summary>The desktop (PC) data returned by the last sync, as DataSet XML.</summary>
        public static string PCDataFilename => Path.Combine(BaseDir, "pcdata.xml");

        public static bool PCDataExists => File.Exists(PCDataFilename);

        public static void DeletePCData()
        {
            try
            {
                if (PCDataExists)
                    File.Delete(PCDataFilename);
            }
            catch { }
        }

        /// <summary>The site map written by Synchronizer.GetSitemap.</summary>
        public static string SiteMapFilename => Path.Combine(BaseDir, "sitemap.xml");

        public static bool SiteMapExists => File.Exists(SiteMapFilename);

        public static string AirportsDBFilename => Path.Combine(BaseDir, "airports.db");

        public static bool AirportDBExists => File.Exists(AirportsDBFilename);

        /// <summary>Milliseconds since 1970-01-01 UTC.</summary>
        public static double GetEpochTimeMillis(DateTime date)
        {
            return (GetUtc(date) - DateTime.UnixEpoch).TotalMilliseconds;
        }

        /// <summary>The reverse of GetEpochTimeMillis, in local time (callers compare it with DateTime.Now).</summary>
        public static DateTime GetDateTimeFromEpochMillis(double millis)
        {
            return DateTime.UnixEpoch.AddMilliseconds(millis).ToLocalTime();
        }

        /// <summary>A local (or unspecified) time to UTC; a UTC time is returned as it is.</summary>
        public static DateTime GetUtc(DateTime date)
        {
            return date.Kind == DateTimeKind.Utc ? date : DateTime.SpecifyKind(date, DateTimeKind.Local).ToUniversalTime();
        }

        /// <summary>MD5 of the UTF-8 text as lowercase hex.</summary>
        public static string CalculateMD5Hash(string input)
        {
            return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(input ?? "")));
        }

        /// <summary>Minutes as decimal hours rounded to 2 places, e.g. 75 gives 1.25.</summary>
        public static decimal GetDuration(int minutes)
        {
            return Math.Round(minutes / 60m, 2);
        }

        public static byte[] SerializeObject(object value)
        {
            return GaldaBex.Core.Serialization.SerializeObjectBinary(value);
        }
    }
}
