/*
 * Plain-property update result holding fourteen values: ID, title, two descriptions, download and
 * info URLs, optional size and start date, critical, active and silent flags, assigned version
 * IDs, product ID and a byte array.
 */
using System;
using Newtonsoft.Json;

namespace GaldaBex.Models.UpdateServer 
{
    public class GetUpdatesByInstallerCodeExReturnModel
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
