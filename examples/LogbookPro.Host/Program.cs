// The start: the app (001 LogbookPro) on the stand-in Android host (stubs/Mono.Android), driven from this console.
// It creates LogbookProApplication, launches MainActivity, prints the screen and then reads one command a line:
//   click ID | type ID TEXT | menu ID | dialog BUTTON | back | quit   (also: enter ID, up, show, help,
//   and grant PERMISSION..., location LAT LON, calendar NAME for the device's permissions, position and calendars)
// A review the app requests is printed as a line, as a toast is.
// The app's services are those of stubs/Server on this machine; start it first (see README). The device's storage is
// android-data beside the program: preferences there, and the app's own files (logbook.db, the PC data) under its files/.
using System;
using System.IO;
using System.Linq;
using Android.App;
using Plugin.StoreReview;

namespace LogbookPro.Host
{
    public static class Program
    {
        public static void Main()
        {
            // The app keeps its files in the Personal folder ($HOME), as on a device in its files folder.
            string files = Path.Combine(AndroidHost.DataFolder, "files");
            Directory.CreateDirectory(files);
            Environment.SetEnvironmentVariable("HOME", files);
            AndroidHost.Start(new LogbookProApplication());
            AndroidHost.Launch<MainActivity>();
            int reviews = 0;
            void Show(string screen)
            {
                Console.Write(screen);
                foreach (string call in CrossStoreReview.Calls.Skip(reviews).Where(c => c.StartsWith("RequestReview")))
                    Console.WriteLine("  > the app asks for a review: " + call);
                reviews = CrossStoreReview.Calls.Count;
            }
            Show(AndroidHost.Render());
            Console.WriteLine(AndroidHost.CommandHelp + " | quit");
            string line;
            while (AndroidHost.CurrentActivity != null && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Equals("quit", StringComparison.OrdinalIgnoreCase))
                    break;
                Console.WriteLine("> " + line);
                Show(AndroidHost.Execute(line));
            }
        }
    }
}
