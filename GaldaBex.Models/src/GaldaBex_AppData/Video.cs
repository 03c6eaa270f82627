/*
 * Holds one video entry that can be tied to another through ParentID. The constructor starts it
 * with ParentID 0 and IsParent false, and stamps both dates with the current UTC time.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class Video
    {
        /// <summary>
        /// Sets the columns to their default creation values,
        /// if any were specified.
        /// </summary>
        public Video()
        {
            this.ParentID = 0;
            this.RowGuid = System.Guid.NewGuid();
            // UtcNow is read twice, so LastUpdatedUtc and CreationDateUtc can differ by a few
            // ticks.
            this.LastUpdatedUtc = System.DateTime.UtcNow;
            this.IsParent = false;
            this.CreationDateUtc = System.DateTime.UtcNow;
        }
    
        public int ID { get; set; }
        public int ParentID { get; set; }
        public System.Guid RowGuid { get; set; }
        public System.DateTime LastUpdatedUtc { get; set; }
        public byte[] ts { get; set; }
        public string VideoTitle { get; set; }
        public string VideoDuration { get; set; }
        public string VideoUrl { get; set; }
        public bool IsParent { get; set; }
        public string DataAreas { get; set; }
        public System.DateTime CreationDateUtc { get; set; }
    }
}
