// Replacement server: its stored data, one folder with one file per kind of record.
using System.IO;

namespace LogbookPro.ReplacementServer
{
    /// <summary>
    /// The replacement server's stored data: one folder, one JSON file per kind of record.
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
