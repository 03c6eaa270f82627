/*
 * Defines a site-map record tied to an app ID, plus a one-field model for reading back only the
 * site map.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Linq;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class AppData
    {
        public int AppDataId { get; set; }
        public int AppId { get; set; }
        public string SiteMap { get; set; }
        public DateTime LastUpdatedUtc { get; set; }

        public AppData()
        {
            // The constructor stamps the current UTC time, so a new record carries a time even if
            // the caller never sets one.
            LastUpdatedUtc = DateTime.UtcNow;
        }
    }
    public class AppData_GetSiteMapReturnModel
    {
        public string SiteMap { get; set; }
    }
}
