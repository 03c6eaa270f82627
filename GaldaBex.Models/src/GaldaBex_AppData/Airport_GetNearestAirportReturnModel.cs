/*
 * Carries the airport row from a nearest-airport query, with the same columns as the
 * nearby-airports model, DistanceFromLocation included. Compared with Airport it lacks
 * CreationDateUtc, GeoCoord, OlsonTimezone, AirportId and zipcode, so a caller that needs those
 * must look the airport up again.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class Airport_GetNearestAirportReturnModel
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
        /// <summary>
        /// DST is an int that may be null, unlike the string fields around it, so a missing value
        /// can be told apart from 0.
        /// </summary>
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
        /// <summary>
        /// Null when no distance comes with the row; a caller picking the closest of several rows
        /// should handle null on purpose rather than read it as zero.
        /// </summary>
        public Nullable<double> DistanceFromLocation { get; set; }
    }
}
