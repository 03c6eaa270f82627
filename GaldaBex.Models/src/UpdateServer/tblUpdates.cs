/*
 * Stored update with texts, URLs, an optional size and start date, critical, active and silent
 * flags, assigned version IDs, product ID, a byte array and a link to its product.
 */
using System;
using Newtonsoft.Json;

namespace GaldaBex.Models.UpdateServer 
{
    public class tblUpdates
    {
        public tblUpdates()
        {
            // A new update starts now in local time, is active, and is neither critical nor
            // silent. The two false settings match the bool defaults anyway.
            this.StartDate = DateTime.Now;
            this.IsCritical = false;
            this.IsActive = true;
            this.IsSilent = false;
        }

        public int UpdateID { get; set; }
        public string UpdateTitle { get; set; }
        public string BriefDescription { get; set; }
        public string DetailedDescription { get; set; }
        public string DownloadURL { get; set; }
        public string InfoURL { get; set; }
        public int? DownloadSize { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public bool IsCritical { get; set; }
        public bool IsActive { get; set; }
        public string AssignedVersionIDs { get; set; }
        public int ProductID { get; set; }
        public byte[] RTFData { get; set; }
        public bool IsSilent { get; set; }
        
        public virtual tblProducts tblProducts { get; set; }
    }
}
