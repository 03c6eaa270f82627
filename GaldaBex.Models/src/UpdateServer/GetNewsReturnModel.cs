/*
 * Plain news result with ID, title, brief and full text and a more-info URL, without serialization
 * attributes.
 */
using Newtonsoft.Json;

namespace GaldaBex.Models.UpdateServer 
{
    public class GetNewsReturnModel
    {
        public int NewsID { get; set; }
        public string NewsTitle { get; set; }
        public string NewsBrief { get; set; }
        public string NewsFull { get; set; }
        public string MoreInfoURL { get; set; }
    }
}
