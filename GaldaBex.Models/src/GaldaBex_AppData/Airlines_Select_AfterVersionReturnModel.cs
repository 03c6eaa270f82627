/*
 * Carries one airline row from an after-version selection; the fields match Airline, but a new
 * instance has Guid.Empty and null flags.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class Airlines_Select_AfterVersionReturnModel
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
