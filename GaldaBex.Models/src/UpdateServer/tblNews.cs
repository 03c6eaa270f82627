/*
 * Stored news item: texts, optional dates, an active flag, a more-info URL and its owning product.
 */
using System;

namespace GaldaBex.Models.UpdateServer 
{
    public class tblNews
    {
        public tblNews()
        {
            // A new item starts now, in local time, and is active.
            this.StartDate = DateTime.Now;
            this.IsActive = true;
        }

        public int NewsID { get; set; }
        public string NewsTitle { get; set; }
        public string NewsBrief { get; set; }
        public string NewsFull { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public bool IsActive { get; set; }
        public string MoreInfoURL { get; set; }
        public int ProductID { get; set; }

        /// <summary>
        /// The constructor does not fill this, and nothing here keeps it matching ProductID.
        /// </summary>
        public virtual tblProducts tblProducts { get; set; }
    }
}
