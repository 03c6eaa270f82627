/*
 * Carries airline data for serialization. Because the class is marked DataContract, only its
 * DataMember properties are written. The full constructor sets all of them in one call, and the
 * empty constructor leaves them for a deserializer or an object initializer to set.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData.DTO {
    [System.Runtime.Serialization.DataContract()] 
    public class AirlineDTO {
        public AirlineDTO() : base() {
        }
        /// <summary>
        /// Arguments map by position onto the properties with the same names. isActive,
        /// lastUpdatedUtc and versionUpdated may be null and are stored as null.
        /// </summary>
        public AirlineDTO(int id, System.Guid airlineId, System.String icao, System.String airlineName, System.Nullable<System.Boolean> isActive, System.Nullable<System.DateTime> lastUpdatedUtc, System.Nullable<System.Int32> versionUpdated)
        {
            this.ID = id;
            this.AirlineId = airlineId;
            this.ICAO = icao;
            this.AirlineName = airlineName;
            this.IsActive = isActive;
            this.LastUpdatedUtc = lastUpdatedUtc;
            this.VersionUpdated = versionUpdated;
        }
        
        [DataMember()]
        public int ID { get; set; }
        [DataMember()]
        public System.Guid AirlineId { get; set; }
        [DataMember()]
        public string ICAO { get; set; }
        [DataMember()]
        public string AirlineName { get; set; }
        [DataMember()]
        public Nullable<bool> IsActive { get; set; }
        [DataMember()]
        public Nullable<System.DateTime> LastUpdatedUtc { get; set; }
        [DataMember()]
        public Nullable<int> VersionUpdated { get; set; }
    }
}
