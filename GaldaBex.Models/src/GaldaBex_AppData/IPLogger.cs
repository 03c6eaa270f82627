using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    /// <summary>
    /// An IP address entry with a remark and the UTC time it was last touched.
    /// </summary>
    public class IPLogger
    {
        /// <summary>
        /// Sets the columns to their default creation values,
        /// if any were specified.
        /// </summary>
        public IPLogger()
        {
            // LastUpdatedUtc is only set here; later changes must update it themselves.
            this.LastUpdatedUtc = DateTime.UtcNow;
        }
    
        public int ID { get; set; }
        public string IPAddress { get; set; }
        public Nullable<System.DateTime> LastUpdatedUtc { get; set; }
        public string Remarks { get; set; }
    }
}
