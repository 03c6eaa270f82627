/*
 * Holds one download record with its date, name, email, country, referral and software text, and
 * every field except DownloadID is nullable.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblDownload
    {
        public int DownloadID { get; set; }
        public System.DateTime? DownloadDate { get; set; }
        public string? Name { get; set; }
        public string? EMail { get; set; }
        public string? Country { get; set; }
        public string? Referral { get; set; }
        public string? Software { get; set; }
    }
}
