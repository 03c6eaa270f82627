/*
 * Describes one airport record: its codes, location and descriptive details, all kept as strings,
 * plus a geographic point and its submission and approval state. The constructor gives each new
 * instance two fresh Guids, RowGuid and AirportId. It also stamps the update, submission and
 * creation times with the current UTC time and sets every bool flag to false.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class Airport
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public System.Guid RowGuid { get; set; }
        public string icao { get; set; }
        public string iata { get; set; }
        public string faa { get; set; }
        public string ca { get; set; }
        public string name { get; set; }
        public string locality { get; set; }
        public string region { get; set; }
        public string country { get; set; }
        public string alt { get; set; }
        public string lat { get; set; }
        public string lon { get; set; }
        public string type { get; set; }
        public string useFor { get; set; }
        public string datum { get; set; }
        public string elevation { get; set; }
        public string runways { get; set; }
        public string longest { get; set; }
        public string timeZone { get; set; }
        public string ownership { get; set; }
        public string geoRegion { get; set; }
        public string dmsLat { get; set; }
        public string dmsLon { get; set; }
        public Nullable<int> DST { get; set; }
        public System.DateTime LastUpdatedUtc { get; set; }
        public byte[] ts { get; set; }
        public bool Pending { get; set; }
        public bool Approved { get; set; }
        public string ApprovedBy { get; set; }
        public string SubmitterName { get; set; }
        public string SubmitterEmail { get; set; }
        public string SubmitterIP { get; set; }
        public System.DateTime SubmitDate { get; set; }
        public bool IsPersonal { get; set; }
        public int VersionUpdated { get; set; }
        public bool Removed { get; set; }
        public string Notes { get; set; }
        public string MagVariation { get; set; }
        public bool IsDefault { get; set; }
        public System.DateTime CreationDateUtc { get; set; }
        /// <summary>
        /// Coordinates are held twice, as this point and as the lat and lon strings; nothing in
        /// this class keeps the two in step, so code that edits one must update the other.
        /// </summary>
        public NetTopologySuite.Geometries.Point GeoCoord { get; set; }
        public string OlsonTimezone { get; set; }
        /// <summary>
        /// Declared nullable, yet the constructor always fills it, so only an instance whose value
        /// is later cleared or loaded as null lacks one.
        /// </summary>
        public Nullable<System.Guid> AirportId { get; set; }
        public string zipcode { get; set; }

        public Airport()
        {
            // UserID starts at -1 instead of the int default of 0.
            this.UserID = -1;
            this.RowGuid = System.Guid.NewGuid();
            // Each of the three timestamps reads DateTime.UtcNow separately, so LastUpdatedUtc,
            // SubmitDate and CreationDateUtc on the same new instance may differ by a few ticks.
            this.LastUpdatedUtc = System.DateTime.UtcNow;
            this.Pending = false;
            this.Approved = false;
            this.SubmitDate = System.DateTime.UtcNow;
            this.IsPersonal = false;
            // Counts from 0 here, whereas a new Airline starts its VersionUpdated at 1.
            this.VersionUpdated = 0;
            this.Removed = false;
            this.IsDefault = false;
            this.CreationDateUtc = System.DateTime.UtcNow;
            this.AirportId = System.Guid.NewGuid();
        }
    }
}
