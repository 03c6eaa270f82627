/*
 * Resolves per-platform storage paths for the event-log SQLite database and the cache directory,
 * creating folders when they are missing. On iOS both sit under Library next to the Documents
 * folder; on other platforms they sit under MyDocuments. Both path properties check the platform
 * and the directory again on every read. It also supplies helpers for the writers: message
 * formatting, GZip compression, app-name lookup and a way to read the database file's bytes.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Threading.Tasks;
using GaldaBex.Logger.SQLite;
using GaldaBex.Models;
using Plugin.DeviceInfo;

namespace GaldaBex.Logging.Lite
{
    public static class LogHelper
    {
        /// <summary>
        /// SpecialFolderOption.Create asks the runtime to create the folder if it does not exist.
        /// </summary>
        static readonly string BaseDir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
        /// <summary>
        /// The folder above MyDocuments, so Library is reached as a sibling of it.
        /// </summary>
        private static readonly string BaseDiriOS = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "..");

        /// <summary>
        /// Cross-platform agnostic access for the file path of Event Log SQLite DB
        /// </summary>
        public static string EventLogFilename
        {
            // Example: on iOS this gives <MyDocuments>/../Library/Application
            // Support/appeventlog.sqlite; elsewhere it gives <MyDocuments>/appeventlog.sqlite.
            get
            {
                if (CrossDeviceInfo.Current.Platform == Plugin.DeviceInfo.Abstractions.Platform.iOS)
                {
                    string libraryDir = System.IO.Path.Combine(BaseDiriOS, "Library");
                    string appDataDir = System.IO.Path.Combine(libraryDir, "Application Support");
                    if (!System.IO.Directory.Exists(appDataDir))
                    {
                        System.IO.Directory.CreateDirectory(appDataDir);
                    }
                    return System.IO.Path.Combine(appDataDir, "appeventlog.sqlite");
                }
                else
                {
                    if (!System.IO.Directory.Exists(BaseDir))
                    {
                        System.IO.Directory.CreateDirectory(BaseDir);
                    }
                    return System.IO.Path.Combine(BaseDir, "appeventlog.sqlite");
                }
            }
        }

        /// <summary>
        /// Cross-platform agnostic access for our cache directory for non-sensitive data
        /// </summary>
        public static string CacheDirectory
        {
            // On iOS this is Library/Caches beside Documents; elsewhere it is a Caches folder
            // inside MyDocuments.
            get
            {
                if (CrossDeviceInfo.Current.Platform == Plugin.DeviceInfo.Abstractions.Platform.iOS)
                {
                    string libraryDir = System.IO.Path.Combine(BaseDiriOS, "Library");
                    string cacheDir = System.IO.Path.Combine(libraryDir, "Caches");
                    if (!System.IO.Directory.Exists(cacheDir))
                    {
                        System.IO.Directory.CreateDirectory(cacheDir);
                    }
                    return cacheDir;
                }
                else
                {
                    string cacheDir = System.IO.Path.Combine(BaseDir, "Caches");
                    if (!System.IO.Directory.Exists(cacheDir))
                    {
                        System.IO.Directory.CreateDirectory(cacheDir);
                    }
                    return cacheDir;
                }
            }
        }

        /// <summary>
        /// Without arguments the message is returned untouched, so literal braces are safe. With
        /// arguments, string.Format is used: ("{0} of {1}", 3, 5) gives "3 of 5", and a stray brace
        /// throws FormatException.
        /// </summary>
        internal static string FormatMessage(string message, params object[] objects)
        {
            if (objects == null || objects.Length == 0)
                return message;

            return string.Format(message, objects);
        }

        internal static byte[] CompressArray(byte[] bytes)
        {
            try
            {
                using (var outStream = new System.IO.MemoryStream())
                {
                    using (var fromStream = new System.IO.MemoryStream(bytes))
                    {
                        // Disposing the GZipStream writes the final block and the GZip footer,
                        // which is why the result is read only after this using ends.
                        using (var zipStream = new GZipStream(outStream, CompressionMode.Compress))
                        {
                            fromStream.CopyTo(zipStream);
                        }
                    }
                    // MemoryStream.ToArray still works even though disposing the GZipStream has
                    // already closed outStream.
                    return outStream.ToArray();
                }
            }
            catch (Exception ex)
            {
                // On failure the exception is logged and null is returned, so callers must check
                // for null.
                Logger.LogException(ex.Message, ex, "CompressArray");
                return null;
            }
        }

        /// <summary>
        /// Three ids map to one name and two to another; any other id falls through to "This App".
        /// </summary>
        internal static string GetApplicationName(AppIDs appID)
        {
            switch (appID)
            {
                case AppIDs.LogbookProiPhone2:
                case AppIDs.LogbookProiPad2:
                case AppIDs.LogbookProAndroid:
                    return "Logbook Pro";
                case AppIDs.APDLiPhone7:
                case AppIDs.APDLiPad7:
                    return "JALTANIA";
            }
            return "This App";
        }

        public static byte[] GetLogFile()
        {
            // Blocks the caller until a WAL checkpoint has been tried, so writes still in the
            // write-ahead log are merged into the main file before it is read. Errors from
            // GetContextAsync come out of Wait as an AggregateException.
            Task.Run(async () =>
            {
                var db = await SQLLogger.GetContextAsync(LogHelper.EventLogFilename);
                // With the current caching method these queries just fail silently with database locked
                try
                {
                    await db.ExecuteAsync("PRAGMA main.wal_checkpoint;");
                }
                catch { }
                return true;
            }).Wait();

            // Reads the whole database file into memory.
            return System.IO.File.ReadAllBytes(LogHelper.EventLogFilename);
        }

    }        
}
