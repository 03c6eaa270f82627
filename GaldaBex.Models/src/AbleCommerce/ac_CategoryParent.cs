/*
 * Pairs a category with a parent id, with optional byte level and number values for that pairing.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_CategoryParent
    {
        public int CategoryId { get; set; }
        public int ParentId { get; set; }
        public Nullable<byte> ParentLevel { get; set; }
        public Nullable<byte> ParentNumber { get; set; }
        public virtual ac_Category ac_Category { get; set; }
    }
}
