/*
 * Carries one airport record as a DataContract for transfer. Every public property is a
 * DataMember, so a serializer writes exactly these under their property names as spelled, keeping
 * the mixed casing such as icao next to ID. The long constructor copies each argument into its
 * property in parameter order. The empty constructor serves deserializers and object initializers.
 * Coordinates, elevation and similar values are held as strings, and nothing here parses or
 * range-checks them.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData.DTO {
    [System.Runtime.Serialization.DataContract()] 
    public class AirportDTO {
        /// <summary>
        /// Leaves every property at its type default: null for strings, arrays and nullables, false
        /// for bools, zero for ints and DateTime.MinValue for dates.
        /// </summary>
        public AirportDTO() : base() {
        }
        /// <summary>
        /// Arguments are positional, and many neighbouring ones are strings. Passing two of them in
        /// swapped order still compiles and quietly stores each value in the other's property.
        /// Named arguments avoid this when calling.
        /// </summary>
        public AirportDTO(int iD, int userID, System.Guid rowGuid, System.String icao, System.String iata, System.String faa, System.String ca, System.String name, System.String locality, System.String region, System.String country, System.String alt, System.String lat, System.String lon, System.String type, System.String useFor, System.String datum, System.String elevation, System.String runways, System.String longest, System.String timeZone, System.String ownership, System.String geoRegion, System.String dmsLat, System.String dmsLon, System.Nullable<System.Int32> dST, System.DateTime lastUpdatedUtc, System.Byte[] ts, System.Boolean pending, System.Boolean approved, System.String approvedBy, System.String submitterName, System.String submitterEmail, System.String submitterIP, System.DateTime submitDate, System.Boolean isPersonal, System.Int32 versionUpdated, System.Boolean removed, System.String notes, System.String magVariation, System.Boolean isDefault, System.DateTime creationDateUtc, System.String olsonTimezone, System.Nullable<System.Guid> airportId, System.String zipcode)
        {
            this.ID = iD;
            this.UserID = userID;
            this.RowGuid = rowGuid;
            this.icao = icao;
            this.iata = iata;
            this.faa = faa;
            this.ca = ca;
            this.name = name;
            this.locality = locality;
            this.region = region;
            this.country = country;
            this.alt = alt;
            this.lat = lat;
            this.lon = lon;
            this.type = type;
            this.useFor = useFor;
            this.datum = datum;
            this.elevation = elevation;
            this.runways = runways;
            this.longest = longest;
            this.timeZone = timeZone;
            this.ownership = ownership;
            this.geoRegion = geoRegion;
            this.dmsLat = dmsLat;
            this.dmsLon = dmsLon;
            // dST fills the nullable DST property, so a missing value stays null rather than
            // becoming zero.
            this.DST = dST;
            this.LastUpdatedUtc = lastUpdatedUtc;
            // Only the array reference is stored, not a copy, so later changes to the caller's
            // array show through this object.
            this.ts = ts;
            this.Pending = pending;
            this.Approved = approved;
            this.ApprovedBy = approvedBy;
            this.SubmitterName = submitterName;
            this.SubmitterEmail = submitterEmail;
            this.SubmitterIP = submitterIP;
            this.SubmitDate = submitDate;
            this.IsPersonal = isPersonal;
            this.VersionUpdated = versionUpdated;
            this.Removed = removed;
            this.Notes = notes;
            this.MagVariation = magVariation;
            this.IsDefault = isDefault;
            this.CreationDateUtc = creationDateUtc;
            this.OlsonTimezone = olsonTimezone;
            this.AirportId = airportId;
            // The parameter zipcode fills ZipCode, so the serialized member name follows the
            // property's spelling, not the parameter's.
            this.ZipCode = zipcode;
        }
        
        [DataMember()]
        public int ID { get; set; }
        [DataMember()]
        public int UserID { get; set; }
        [DataMember()]
        public System.Guid RowGuid { get; set; }
        /// <summary>
        /// DataMember has no Name here, so this member is written as lowercase icao, and the
        /// properties down to dmsLon follow the same pattern. Renaming any of them changes the
        /// serialized name that consumers read.
        /// </summary>
        [DataMember()]
        public string icao { get; set; }
        [DataMember()]
        public string iata { get; set; }
        [DataMember()]
        public string faa { get; set; }
        [DataMember()]
        public string ca { get; set; }
        [DataMember()]
        public string name { get; set; }
        [DataMember()]
        public string locality { get; set; }
        [DataMember()]
        public string region { get; set; }
        [DataMember()]
        public string country { get; set; }
        [DataMember()]
        public string alt { get; set; }
        [DataMember()]
        public string lat { get; set; }
        [DataMember()]
        public string lon { get; set; }
        [DataMember()]
        public string type { get; set; }
        [DataMember()]
        public string useFor { get; set; }
        [DataMember()]
        public string datum { get; set; }
        [DataMember()]
        public string elevation { get; set; }
        [DataMember()]
        public string runways { get; set; }
        [DataMember()]
        public string longest { get; set; }
        [DataMember()]
        public string timeZone { get; set; }
        [DataMember()]
        public string ownership { get; set; }
        [DataMember()]
        public string geoRegion { get; set; }
        [DataMember()]
        public string dmsLat { get; set; }
        [DataMember()]
        public string dmsLon { get; set; }
        /// <summary>
        /// This is the only nullable numeric member, so a missing value can be told apart from
        /// zero.
        /// </summary>
        [DataMember()]
        public Nullable<int> DST { get; set; }
        /// <summary>
        /// This date is non-nullable, so when it is never set it holds DateTime.MinValue, not null.
        /// SubmitDate and CreationDateUtc behave the same way.
        /// </summary>
        [DataMember()]
        public System.DateTime LastUpdatedUtc { get; set; }
        [DataMember()]
        public byte[] ts { get; set; }
        [DataMember()]
        public bool Pending { get; set; }
        [DataMember()]
        public bool Approved { get; set; }
        [DataMember()]
        public string ApprovedBy { get; set; }
        [DataMember()]
        public string SubmitterName { get; set; }
        [DataMember()]
        public string SubmitterEmail { get; set; }
        [DataMember()]
        public string SubmitterIP { get; set; }
        [DataMember()]
        public System.DateTime SubmitDate { get; set; }
        [DataMember()]
        public bool IsPersonal { get; set; }
        [DataMember()]
        public int VersionUpdated { get; set; }
        [DataMember()]
        public bool Removed { get; set; }
        [DataMember()]
        public string Notes { get; set; }
        [DataMember()]
        public string MagVariation { get; set; }
        [DataMember()]
        public bool IsDefault { get; set; }
        [DataMember()]
        public System.DateTime CreationDateUtc { get; set; }
        [DataMember()]
        public string OlsonTimezone { get; set; }
        /// <summary>
        /// A nullable GUID kept separate from the required RowGuid, so a record can exist without
        /// one.
        /// </summary>
        [DataMember()]
        public Nullable<System.Guid> AirportId { get; set; }
        [DataMember()]
        public string ZipCode { get; set; }
    }
}
