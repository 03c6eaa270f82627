/*
 * Holds a store's personalization path in two stored forms, Path and LoweredPath, with one shared
 * personalization reference and a list of user personalizations that starts empty.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_PersonalizationPath
    {
        public int PersonalizationPathId { get; set; }
        public int StoreId { get; set; }
        public string Path { get; set; }
        /// <summary>
        /// Nothing here derives LoweredPath from Path; the two are set independently.
        /// </summary>
        public string LoweredPath { get; set; }
    
        public virtual ac_SharedPersonalization ac_SharedPersonalization { get; set; }
        public virtual ICollection<ac_UserPersonalization> ac_UserPersonalizations { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        public ac_PersonalizationPath()
        {
            this.ac_UserPersonalizations = new List<ac_UserPersonalization>();
        }
    }

}
