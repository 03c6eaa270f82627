/*
 * Holds one access entry with a counter ID, username, callsign and an optional access date.
 */
using System;

namespace GaldaBex.Models.GaldaBex
{
    public partial class tblHawgLogActivity
    {
        public int CounterID { get; set; }
        public string? Username { get; set; }
        public string? Callsign { get; set; }
        public System.DateTime? AccessDate { get; set; }
    }
}
