using System.Collections.Generic;

namespace GaldaBex.Models
{
    // replaces list of WaypointModel; OR gets called in FlightControl to build better flight track details
    public class FlightTrackModel
    {
        public string Provider { get; set; }
        public string ProviderFlightId { get; set; }
        public string ProviderCarrierCode { get; set; }
        /// <summary>
        /// Bearing is non-nullable and reads 0 when unset, while Heading is nullable; don't treat a
        /// 0 bearing as a reported north.
        /// </summary>
        public double Bearing { get; set; }
        public string Callsign { get; set; }
        public int? DelayMinutes { get; set; }
        public string Equipment { get; set; }
        public string FlightNumber { get; set; }
        public double? Heading { get; set; }
        public string FlightId { get; set; }
        public string LegacyRoute { get; set; }

        public string TailNumber { get; set; }
        /// <summary>
        /// Both lists stay null until set; nothing here creates them.
        /// </summary>
        public List<WaypointModel> Waypoints { get; set; } //was V1 (and V3?) leaveTracking
        public List<PositionModel> Positions { get; set; }

        // error info, on individual payload levels
        public string Error { get; set; }
        /// <summary>
        /// Per-payload error kept alongside the data, with ErrorCode 0 when unset.
        /// </summary>
        public int ErrorCode { get; set; }

        /// <summary>
        /// Same caller identity fields as FlightInfoModel; 0 means unset.
        /// </summary>
        public int UserId { get; set; }
        public int AppId { get; set; }
        public bool IsCommanded { get; set; }
    }
}
