/*
 * Holds the settings that log writers stamp onto records as static properties, so one Configure
 * call sets them for every subclass; AppName is derived from AppId on each read.
 */
using System;
using GaldaBex.Models;

namespace GaldaBex.Logging.Lite
{
    public abstract class LogWriterBase
    {
        public static int Id { get; set; }
        public static int ImpersonateId { get; set; }
        public static bool Enabled { get; set; } = true;
        public static AppIDs AppId { get; set; }
        public static Version AppVersion { get; set; }
        public static string DeviceInfo { get; set; }
        public static string OSVersion { get; set; }

        public static string AppName { get { return LogHelper.GetApplicationName(AppId); } }

        protected LogWriterBase() { }
    }
}
