/*
 * Carries one airline row from a selection by ICAO codes; its shape matches the other airline
 * result models, and it sets no defaults.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class Airlines_Select_ICAOsReturnModel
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
