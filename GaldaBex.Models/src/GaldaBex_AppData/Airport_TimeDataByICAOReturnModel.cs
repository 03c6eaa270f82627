/*
 * Holds one airport row for a time-data lookup by ICAO code; same columns as the other lookup
 * models, declared as its own type.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class Airport_TimeDataByICAOReturnModel
    {
        public int ID { get; set; }
        public int UserID { get; set; }
        public Guid RowGuid { get; set; }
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
        /// <summary>
        /// Nullable, so code must handle null before arithmetic on it.
        /// </summary>
        public int? DST { get; set; }
        public DateTime LastUpdatedUtc { get; set; }
        /// <summary>
        /// Byte array compared by reference unless a content comparison is used.
        /// </summary>
        public byte[] ts { get; set; }
        public bool Pending { get; set; }
        public bool Approved { get; set; }
        public string ApprovedBy { get; set; }
        public string SubmitterName { get; set; }
        public string SubmitterEmail { get; set; }
        public string SubmitterIP { get; set; }
        public DateTime SubmitDate { get; set; }
        public bool IsPersonal { get; set; }
        public int VersionUpdated { get; set; }
        public bool Removed { get; set; }
        public string Notes { get; set; }
        public string MagVariation { get; set; }
        public bool IsDefault { get; set; }
        /// <summary>
        /// Stored as plain text next to timeZone, with nothing here tying the two together.
        /// </summary>
        public string OlsonTimezone { get; set; }
        /// <summary>
        /// Nullable Guid; Value throws InvalidOperationException when it is null.
        /// </summary>
        public Guid? AirportId { get; set; }
    }
}
