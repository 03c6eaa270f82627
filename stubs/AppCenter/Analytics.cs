// Stand-in for the Microsoft.AppCenter.Analytics package: TrackEvent keeps each event in memory (Analytics.Events).
using System.Collections.Generic;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        /// <summary>Every event tracked while the SDK is started with Analytics and enabled.</summary>
        public static List<KeyValuePair<string, IDictionary<string, string>>> Events { get; } = new List<KeyValuePair<string, IDictionary<string, string>>>();

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsOn(typeof(Analytics))) return;
            lock (Events) Events.Add(new KeyValuePair<string, IDictionary<string, string>>(name, properties));
        }
    }
}
