/*
 * Message record for data-contract serialization: ID, product IDs held as one string, title, start
 * and end dates, URL, plain text and HTML. All eight properties are data members, set either one
 * at a time or through the eight-argument constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.UpdateServer.DTO 
{
    [DataContract]
    public class MessageDTO
    {
        /// <summary>
        /// StartDate and EndDate are not nullable, so they stay at DateTime.MinValue until set.
        /// </summary>
        public MessageDTO() { }

        public MessageDTO(int messageID, string productIDs, string messageTitle, System.DateTime startDate, System.DateTime endDate, string messageURL, string messageText, string messageHTML)
        {
            this.MessageID = messageID;
            this.ProductIDs = productIDs;
            this.MessageTitle = messageTitle;
            this.StartDate = startDate;
            this.EndDate = endDate;
            this.MessageURL = messageURL;
            this.MessageText = messageText;
            this.MessageHTML = messageHTML;
        }

        [DataMember]
        public int MessageID { get; set; }
        /// <summary>
        /// Holds all product IDs in one string, and nothing here parses it.
        /// </summary>
        [DataMember]
        public string ProductIDs { get; set; }
        [DataMember]
        public string MessageTitle { get; set; }
        [DataMember]
        public System.DateTime StartDate { get; set; }
        [DataMember]
        public System.DateTime EndDate { get; set; }
        [DataMember]
        public string MessageURL { get; set; }
        [DataMember]
        public string MessageText { get; set; }
        [DataMember]
        public string MessageHTML { get; set; }
    }
}
