/*
 * News record for data-contract serialization: ID, title, brief and full text, optional start and
 * end dates, an active flag, a more-info URL and two product ID values. All ten properties are
 * data members. The ten-argument constructor sets each one from the argument of the same name.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.UpdateServer.DTO 
{
    [DataContract]
    public class NewsDTO
    {
        public NewsDTO() { }

        public NewsDTO(int newsID, string newsTitle, string newsBrief, string newsFull, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, bool isActive, string moreInfoURL, int productID, int tblProduct_ProductID)
        {
            this.NewsID = newsID;
            this.NewsTitle = newsTitle;
            this.NewsBrief = newsBrief;
            this.NewsFull = newsFull;
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.IsActive = isActive;
            this.MoreInfoURL = moreInfoURL;
            this.ProductID = productID;
            // Copied separately from ProductID, and nothing here keeps the two equal.
            this.tblProduct_ProductID = tblProduct_ProductID;
        }

        [DataMember]
        public int NewsID { get; set; }
        [DataMember]
        public string NewsTitle { get; set; }
        [DataMember]
        public string NewsBrief { get; set; }
        [DataMember]
        public string NewsFull { get; set; }
        /// <summary>
        /// Unlike MessageDTO, both dates are nullable here, so an absent date stays null.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> StartDate { get; set; }
        [DataMember]
        public Nullable<System.DateTime> EndDate { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public string MoreInfoURL { get; set; }
        [DataMember]
        public int ProductID { get; set; }
        [DataMember]
        public int tblProduct_ProductID { get; set; }
    }
}
