using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    /// <summary>
    /// A URL with an expiry time and a note.
    /// </summary>
    public class Link
    {
        /// <summary>
        /// Sets the columns to their default creation values,
        /// if any were specified.
        /// </summary>
        public Link()
        {
            // Only CreatedUtc gets a default; Expires stays DateTime.MinValue unless set.
            this.CreatedUtc = DateTime.UtcNow;
        }
    
        public int ID { get; set; }
        public string Url { get; set; }
        public System.DateTime Expires { get; set; }
        public string Note { get; set; }
        public Nullable<System.DateTime> CreatedUtc { get; set; }
    }
}
