/*
 * Holds a store's license agreement text with a display name and an IsHTML flag, and links to its
 * store and to a digital goods collection that starts empty.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_LicenseAgreement
    {
        public int LicenseAgreementId { get; set; }
        public int StoreId { get; set; }
        public string DisplayName { get; set; }
        public string AgreementText { get; set; }
        public bool IsHTML { get; set; }
    
        public virtual ICollection<ac_DigitalGood> ac_DigitalGoods { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        public ac_LicenseAgreement()
        {
            this.ac_DigitalGoods = new List<ac_DigitalGood>();
        }
    }
}
