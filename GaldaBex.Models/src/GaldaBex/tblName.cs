/*
 * Holds one person record with an unlock key, first, last and full names, email, unit, station,
 * phone, comments and a modification date; every field except PriKey is nullable.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblName
    {
        public int PriKey { get; set; }
        public string? UnlockKey { get; set; }
        public string? First { get; set; }
        public string? Last { get; set; }
        public string? Name { get; set; }
        public string? E_Mail { get; set; }
        public string? Unit { get; set; }
        public string? Station { get; set; }
        public string? Phone { get; set; }
        public string? Comments { get; set; }
        public System.DateTime? ModDate { get; set; }
    }
}
