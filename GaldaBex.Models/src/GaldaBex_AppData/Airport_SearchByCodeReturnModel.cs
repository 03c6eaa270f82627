/*
 * Holds the rows returned by an airport search, split into six lists, one per result set, and each
 * list has its own nested row type. The six nested types carry identical members, but C# treats
 * them as unrelated types, so a row from one list cannot be assigned or cast to another; merging
 * result sets means copying fields by hand. Unlike the single-row airport models next to this one,
 * these rows have no OlsonTimezone or AirportId. Nothing here fills the lists; they stay null
 * until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class Airport_SearchByCodeReturnModel
    {
        /// <summary>
        /// A public field rather than a property, and null until assigned, so a reader must check
        /// for null before iterating; a null list and an empty list are separate states.
        /// </summary>
        public List<ResultSetModel1> ResultSet1;
        /// <summary>
        /// Same null rule as ResultSet1; its rows are ResultSetModel2, a separate type even though
        /// its members match ResultSetModel1.
        /// </summary>
        public List<ResultSetModel2> ResultSet2;
        /// <summary>
        /// Null until assigned, like the lists above; holds ResultSetModel3 rows.
        /// </summary>
        public List<ResultSetModel3> ResultSet3;
        /// <summary>
        /// Null until assigned; holds ResultSetModel4 rows.
        /// </summary>
        public List<ResultSetModel4> ResultSet4;
        /// <summary>
        /// Null until assigned; holds ResultSetModel5 rows.
        /// </summary>
        public List<ResultSetModel5> ResultSet5;
        /// <summary>
        /// Null until assigned; holds ResultSetModel6 rows, the last of the six result sets.
        /// </summary>
        public List<ResultSetModel6> ResultSet6;

        /// <summary>
        /// One row of the first result set. When a value is never set, the value-type members read
        /// as 0, Guid.Empty, false or DateTime.MinValue, so an unset value cannot be told apart
        /// from a real zero, false or minimum date.
        /// </summary>
        public class ResultSetModel1
        {
            public int ID { get; set; }
            public int UserID { get; set; }
            /// <summary>
            /// A non-nullable Guid, so a row built without one reads as Guid.Empty, not null.
            /// </summary>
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
            /// <summary>
            /// Coordinates are kept as text, so any arithmetic needs parsing first; dmsLat and
            /// dmsLon below are separate strings, and nothing in this type keeps the two forms in
            /// step.
            /// </summary>
            public string lat { get; set; }
            public string lon { get; set; }
            public string type { get; set; }
            public string useFor { get; set; }
            public string datum { get; set; }
            /// <summary>
            /// Elevation, runways and longest are strings too, so a numeric comparison on them
            /// needs a parse and a plan for text that does not parse.
            /// </summary>
            public string elevation { get; set; }
            public string runways { get; set; }
            public string longest { get; set; }
            public string timeZone { get; set; }
            public string ownership { get; set; }
            public string geoRegion { get; set; }
            public string dmsLat { get; set; }
            public string dmsLon { get; set; }
            /// <summary>
            /// Unlike the other ints here, this one is nullable, so null is distinct from 0; read
            /// it through HasValue or GetValueOrDefault, because Value throws
            /// InvalidOperationException when it is null.
            /// </summary>
            public int? DST { get; set; }
            public DateTime LastUpdatedUtc { get; set; }
            /// <summary>
            /// Raw bytes. C# compares arrays by reference, so testing two rows for the same value
            /// needs a content comparison such as SequenceEqual.
            /// </summary>
            public byte[] ts { get; set; }
            /// <summary>
            /// Pending and Approved are independent flags; nothing in this type stops both from
            /// being true, or both false, at once.
            /// </summary>
            public bool Pending { get; set; }
            public bool Approved { get; set; }
            public string ApprovedBy { get; set; }
            public string SubmitterName { get; set; }
            public string SubmitterEmail { get; set; }
            public string SubmitterIP { get; set; }
            /// <summary>
            /// Non-nullable, so a row with no submit date reads as DateTime.MinValue.
            /// </summary>
            public DateTime SubmitDate { get; set; }
            public bool IsPersonal { get; set; }
            public int VersionUpdated { get; set; }
            public bool Removed { get; set; }
            public string Notes { get; set; }
            public string MagVariation { get; set; }
            public bool IsDefault { get; set; }
        }
        /// <summary>
        /// Row type for ResultSet2. Its members match ResultSetModel1 one for one, but each nested
        /// class is declared on its own, so changing the shape of one leaves the other five as they
        /// were.
        /// </summary>
        public class ResultSetModel2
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
            /// Nullable here as in ResultSetModel1, so null and 0 stay distinct.
            /// </summary>
            public int? DST { get; set; }
            public DateTime LastUpdatedUtc { get; set; }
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
        }
        /// <summary>
        /// Row type for ResultSet3, with the same members and default rules as the other nested row
        /// types.
        /// </summary>
        public class ResultSetModel3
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
            public int? DST { get; set; }
            public DateTime LastUpdatedUtc { get; set; }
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
        }
        /// <summary>
        /// Row type for ResultSet4; same members and defaults as the rest.
        /// </summary>
        public class ResultSetModel4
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
            public int? DST { get; set; }
            public DateTime LastUpdatedUtc { get; set; }
            /// <summary>
            /// As in the other row types, equality on this array is by reference, not by content.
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
        }
        /// <summary>
        /// Row type for ResultSet5; same members and defaults as the rest.
        /// </summary>
        public class ResultSetModel5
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
            public int? DST { get; set; }
            public DateTime LastUpdatedUtc { get; set; }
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
        }
        /// <summary>
        /// Row type for ResultSet6, the last result set; same members and defaults as the rest.
        /// </summary>
        public class ResultSetModel6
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
            /// Nullable int, so a missing value arrives as null rather than 0.
            /// </summary>
            public int? DST { get; set; }
            public DateTime LastUpdatedUtc { get; set; }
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
            /// <summary>
            /// A plain bool, so this type filters nothing on its own; readers decide whether to
            /// skip rows where it is true.
            /// </summary>
            public bool Removed { get; set; }
            public string Notes { get; set; }
            public string MagVariation { get; set; }
            public bool IsDefault { get; set; }
        }
    }
}
