/*
 * Holds one row of order number, name, email, prodcode, order date and RegName; only OrderNum is
 * non-nullable.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class vwtblOrder
    {
        public int OrderNum { get; set; }
        public string? Name { get; set; }
        public string? EMail { get; set; }
        public string? prodcode { get; set; }
        public System.DateTime? OrderDate { get; set; }
        public string? RegName { get; set; }
    }
}
