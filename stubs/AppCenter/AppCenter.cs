// Stand-in for the Microsoft.AppCenter package (the SDK core): the members GaldaBex.Logging.Lite calls. Nothing is
// sent anywhere; the state is kept in memory for a run or test to read. As in the SDK, Analytics and Crashes
// record nothing until Start was called with them and while the SDK is enabled.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Microsoft.AppCenter
{
    public enum LogLevel
    {
        Verbose = 2,
        Debug = 3,
        Info = 4,
        Warn = 5,
        Error = 6,
        Assert = 7,
        None = 99
    }

    public static class AppCenter
    {
        public static LogLevel LogLevel { get; set; } = LogLevel.Assert;

        /// <summary>The app secret given to Start, or null before it.</summary>
        public static string AppSecret { get; private set; }

        /// <summary>The services Start was given (typeof(Analytics), typeof(Crashes)).</summary>
        public static List<Type> StartedServices { get; } = new List<Type>();

        public static string UserId { get; private set; }

        public static bool Enabled { get; private set; } = true;

        public static void Start(string appSecret, params Type[] services)
        {
            AppSecret = appSecret;
            foreach (var service in services)
                if (!StartedServices.Contains(service)) StartedServices.Add(service);
        }

        public static void SetUserId(string userId)
        {
            UserId = userId;
        }

        public static Task SetEnabledAsync(bool enabled)
        {
            Enabled = enabled;
            return Task.CompletedTask;
        }

        internal static bool IsOn(Type service) => AppSecret != null && Enabled && StartedServices.Contains(service);
    }
}
