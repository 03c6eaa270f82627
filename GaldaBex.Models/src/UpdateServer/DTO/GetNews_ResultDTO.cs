/*
 * News result for data-contract serialization, with ID, title, brief and full text and a more-info
 * URL, each a data member. The empty constructor leaves NewsID at 0 and the strings null. The
 * five-argument constructor assigns each argument to the property of the same name.
 */
using System.Runtime.Serialization;

namespace GaldaBex.Models.UpdateServer.DTO 
{
    [DataContract]
    public class GetNews_ResultDTO
    {
        public GetNews_ResultDTO() { }

        public GetNews_ResultDTO(int newsID, string newsTitle, string newsBrief, string newsFull, string moreInfoURL)
        {
            this.NewsID = newsID;
            this.NewsTitle = newsTitle;
            this.NewsBrief = newsBrief;
            this.NewsFull = newsFull;
            this.MoreInfoURL = moreInfoURL;
        }

        [DataMember]
        public int NewsID { get; set; }
        [DataMember]
        public string NewsTitle { get; set; }
        [DataMember]
        public string NewsBrief { get; set; }
        [DataMember]
        public string NewsFull { get; set; }
        [DataMember]
        public string MoreInfoURL { get; set; }
    }
}
