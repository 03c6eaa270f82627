/*
 * Plain update result with title, brief and detailed descriptions, download and info URLs, an
 * optional size and a critical flag.
 */
using Newtonsoft.Json;

namespace GaldaBex.Models.UpdateServer 
{
    public class GetUpdatesByInstallerCodeReturnModel
    {
        public string UpdateTitle { get; set; }
        public string BriefDescription { get; set; }
        public string DetailedDescription { get; set; }
        public string DownloadURL { get; set; }
        public string InfoURL { get; set; }
        public int? DownloadSize { get; set; }
        public bool IsCritical { get; set; }
    }
}
