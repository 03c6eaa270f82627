// The start: the app (001 LogbookPro) on the stand-in Android host (stubs/Mono.Android), driven from this console.
// It creates LogbookProApplication, launches MainActivity, prints the screen and then reads one command a line:
//   click ID | type ID TEXT | menu ID | dialog BUTTON | back | quit   (also: enter ID, up, show, help)
// The app's services are those of stubs/Server on this machine; start it first (see README). The device's storage is
// android-data beside the program: preferences there, and the app's own files (logbook.db, the PC data) under its files/.
using System;
using System.IO;
using Android.App;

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
            Console.Write(AndroidHost.Render());
            Console.WriteLine(AndroidHost.CommandHelp + " | quit");
            string line;
            while (AndroidHost.CurrentActivity != null && (line = Console.ReadLine()) != null)
            {
                if (line.Trim().Equals("quit", StringComparison.OrdinalIgnoreCase))
                    break;
                Console.WriteLine("> " + line);
                Console.Write(AndroidHost.Execute(line));
            }
        }
    }
}
