/*
 * Holds one airline record keyed by both an integer ID and a Guid; a new instance gets a fresh
 * AirlineId, is marked active, is stamped with the current UTC time and starts at version 1.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class Airline
    {
        public int ID { get; set; }
        public System.Guid AirlineId { get; set; }
        public string ICAO { get; set; }
        public string AirlineName { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<System.DateTime> LastUpdatedUtc { get; set; }
        public Nullable<int> VersionUpdated { get; set; }

        public Airline()
        {
            this.AirlineId = System.Guid.NewGuid();
            this.IsActive = true;
            this.LastUpdatedUtc = System.DateTime.UtcNow;
            this.VersionUpdated = 1;
        }
    }
}
