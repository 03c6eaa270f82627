/*
 * Product record with installer codes and an active flag, linked to an optional group and owning
 * collections of news, updates and versions.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.UpdateServer 
{
    public class tblProducts
    {
        public tblProducts()
        {
            // A new product is active, and its three collections start empty, so items can be
            // added without a null check.
            this.IsActive = true;
            this.tblNews = new List<tblNews>();
            this.tblUpdates = new List<tblUpdates>();
            this.tblVersions = new List<tblVersions>();
        }

        public int ProductID { get; set; }
        public Nullable<int> GroupID { get; set; }
        public string ProductName { get; set; }
        public int ProductCode { get; set; }
        public string InstallerProductCode { get; set; }
        public string InstallerUpgradeCode { get; set; }
        public Boolean IsActive { get; set; }
        
        public virtual ICollection<tblNews> tblNews { get; set; }
        public virtual ICollection<tblUpdates> tblUpdates { get; set; }
        public virtual ICollection<tblVersions> tblVersions { get; set; }
        public virtual tblGroups tblGroups { get; set; }
    }
}
