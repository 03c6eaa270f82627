// Stand-in for the Android host (Mono.Android / AndroidX / Xamarin.Essentials) written for this project:
// Android.Database.ICursor and Android.Provider (CalendarContract, Settings), with the column names and
// content URIs Android has.
using System;
using Android.App;
using Android.Content;

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        int Count { get; }
        bool MoveToFirst();
        bool MoveToNext();
        string GetString(int columnIndex);
        int GetInt(int columnIndex);
    }
}

namespace Android.Provider
{
    public sealed class CalendarContract
    {
        public const string Authority = "com.android.calendar";

        public sealed class Calendars
        {
            public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse("content://com.android.calendar/calendars");

            public static class InterfaceConsts
            {
                public const string Id = "_id";
                public const string CalendarDisplayName = "calendar_displayName";
            }
        }

        public sealed class Events
        {
            public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse("content://com.android.calendar/events");

            public static class InterfaceConsts
            {
                public const string AllDay = "allDay";
                public const string CalendarId = "calendar_id";
                public const string Description = "description";
                public const string Dtend = "dtend";
                public const string Dtstart = "dtstart";
                public const string EventEndTimezone = "eventEndTimezone";
                public const string EventLocation = "eventLocation";
                public const string EventTimezone = "eventTimezone";
                public const string HasAlarm = "hasAlarm";
                public const string Title = "title";
            }
        }

        public sealed class Reminders
        {
            public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse("content://com.android.calendar/reminders");

            public static class InterfaceConsts
            {
                public const string EventId = "event_id";
                public const string Method = "method";
                public const string Minutes = "minutes";
            }
        }
    }

    public enum RemindersMethod { Default = 0, Alert = 1, Email = 2, Sms = 3, Alarm = 4 }

    public sealed class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

        public sealed class Secure
        {
            public const string AndroidId = "android_id";

            /// <summary>
            /// Unlike Android, which looks up any setting name through the content resolver, this
            /// stub ignores the resolver. It answers only android_id, from the host's device, and
            /// gives null for every other name.
            /// </summary>
            public static string GetString(ContentResolver resolver, string name) =>
                name == AndroidId ? AndroidHost.Device.AndroidId : null;
        }
    }
}
