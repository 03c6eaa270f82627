/*
 * Stored message with product IDs as one string, title, start and end dates, URL, text and HTML.
 */
using System;

namespace GaldaBex.Models.UpdateServer 
{
    public class tblMessages
    {
        public tblMessages()
        {
            // StartDate defaults to the local time of construction, while EndDate stays
            // DateTime.MinValue until set.
            this.StartDate = DateTime.Now;
        }

        public int MessageID { get; set; }
        public string ProductIDs { get; set; }
        public string MessageTitle { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public string MessageURL { get; set; }
        public string MessageText { get; set; }
        public string MessageHTML { get; set; }
    }
}
