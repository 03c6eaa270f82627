/*
 * Carries one airline row from a selection query, with the same fields as Airline but no
 * constructor, so nullable values stay null until set.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class Airlines_SelectReturnModel
    {
        public int ID { get; set; }
        public Guid AirlineId { get; set; }
        public string ICAO { get; set; }
        public string AirlineName { get; set; }
        public bool? IsActive { get; set; }
        public DateTime? LastUpdatedUtc { get; set; }
        public int? VersionUpdated { get; set; }
    }
}
