/*
 * Plain update result with fourteen settable properties: ID, title, brief and detailed
 * descriptions, download and info URLs, nullable size and start date, critical, active and silent
 * flags, assigned version IDs as a string, product ID and a byte array.
 */
using System;
using Newtonsoft.Json;

namespace GaldaBex.Models.UpdateServer 
{
    public class GetUpdatesFromMajorMinorRevisionExReturnModel
    {
        public int UpdateID { get; set; }
        public string UpdateTitle { get; set; }
        public string BriefDescription { get; set; }
        public string DetailedDescription { get; set; }
        public string DownloadURL { get; set; }
        public string InfoURL { get; set; }
        public int? DownloadSize { get; set; }
        public DateTime? StartDate { get; set; }
        public bool IsCritical { get; set; }
        public bool IsActive { get; set; }
        public string AssignedVersionIDs { get; set; }
        public int ProductID { get; set; }
        public byte[] RTFData { get; set; }
        public bool IsSilent { get; set; }
    }
}
