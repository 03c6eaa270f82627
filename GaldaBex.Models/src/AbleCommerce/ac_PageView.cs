/*
 * Holds one logged page request: store, time, client address, method, URI parts, time taken, user
 * agent and browser fields, referrer, catalog node and affiliate, with links to its store and
 * user.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_PageView
    {
        public int PageViewId { get; set; }
        public int StoreId { get; set; }
        public System.DateTime ActivityDate { get; set; }
        public string RemoteIP { get; set; }
        public string RequestMethod { get; set; }
        /// <summary>
        /// UserId and AffiliateId are non-nullable ints here, so a missing value still has to be
        /// stored as a number.
        /// </summary>
        public int UserId { get; set; }
        public string UriStem { get; set; }
        public string UriQuery { get; set; }
        public int TimeTaken { get; set; }
        public string UserAgent { get; set; }
        public string Referrer { get; set; }
        public Nullable<int> CatalogNodeId { get; set; }
        public Nullable<short> CatalogNodeTypeId { get; set; }
        public string Browser { get; set; }
        public string BrowserName { get; set; }
        public string BrowserPlatform { get; set; }
        public string BrowserVersion { get; set; }
        public int AffiliateId { get; set; }
    
        public virtual ac_Store ac_Store { get; set; }
        public virtual ac_User ac_User { get; set; }
    }
}
