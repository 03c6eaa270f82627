// Replacement server: its stored data and the data files it answers from, in one folder.
using System.IO;

namespace LogbookPro.ReplacementServer
{
    /// <summary>
    /// The replacement server's stored data: one folder, a JSON file per kind of web-API record, an XML file per account
    /// for sync and trips, and the data files it answers from.
    /// </summary>
    public class DataStore
    {
        public string Folder { get; }

        public DataStore(string folder)
        {
            Folder = folder;
        }

        public string PathOf(string name) => Path.Combine(Folder, name);
    }
}
