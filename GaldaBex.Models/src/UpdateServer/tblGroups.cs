/*
 * Named group with an active flag, owning a collection of products.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.UpdateServer 
{
    public class tblGroups
    {
        public tblGroups()
        {
            // IsActive is nullable but starts true, and the product collection starts empty rather
            // than null.
            this.IsActive = true;
            this.tblProducts = new List<tblProducts>();
        }

        public int GroupID { get; set; }
        public string GroupName { get; set; }
        public Nullable<bool> IsActive { get; set; }
        
        public virtual ICollection<tblProducts> tblProducts { get; set; }
    }
}
