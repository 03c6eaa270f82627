/*
 * Plain message result with ID, title, URL and text, carrying no serialization attributes.
 */
using Newtonsoft.Json;

namespace GaldaBex.Models.UpdateServer 
{
    public class GetMessagesReturnModel
    {
        public int MessageID { get; set; }
        public string MessageTitle { get; set; }
        public string MessageURL { get; set; }
        public string MessageText { get; set; }
       
    }
}
