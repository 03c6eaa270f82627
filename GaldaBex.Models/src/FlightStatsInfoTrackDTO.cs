namespace GaldaBex.Models
{
    // used to populate Flight-Details-Board header or an FDBV2 FlightModel; or a combination when leaveTracking is requested
    public class FlightStatsInfoTrackDTO
    {
        /// <summary>
        /// Both parts start as empty objects, so readers can reach FlightInfo and FlightTrack
        /// without a null check.
        /// </summary>
        public FlightStatsInfoTrackDTO()
        {
            FlightInfo = new FlightInfoModel();
            FlightTrack = new FlightTrackModel();
        }

        /// <summary>
        /// Arguments are stored as given, so passing null leaves that part null, unlike the
        /// parameterless constructor.
        /// </summary>
        public FlightStatsInfoTrackDTO(FlightInfoModel flightInfo, FlightTrackModel flightTrack)
        {
            FlightInfo = flightInfo;
            FlightTrack = flightTrack;
        }

        public FlightInfoModel FlightInfo { get; set; }

        public FlightTrackModel FlightTrack { get; set; }
    }
}
