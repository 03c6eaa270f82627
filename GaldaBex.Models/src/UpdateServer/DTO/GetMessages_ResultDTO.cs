/*
 * Message result for data-contract serialization: ID, title, URL and text, each marked as a data
 * member. The parameterless constructor leaves the strings null and MessageID at 0, and the other
 * constructor copies its four arguments into the matching properties.
 */
using System.Runtime.Serialization;

namespace GaldaBex.Models.UpdateServer.DTO 
{
    [DataContract]
    public class GetMessages_ResultDTO
    {
        public GetMessages_ResultDTO() { }

        public GetMessages_ResultDTO(int messageID, string messageTitle, string messageURL, string messageText)
        {
            this.MessageID = messageID;
            this.MessageTitle = messageTitle;
            this.MessageURL = messageURL;
            this.MessageText = messageText;
        }

        [DataMember]
        public int MessageID { get; set; }
        [DataMember]
        public string MessageTitle { get; set; }
        [DataMember]
        public string MessageURL { get; set; }
        [DataMember]
        public string MessageText { get; set; }
    }
}
