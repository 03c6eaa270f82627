using System;

namespace GaldaBex.Models
{
    // V4 boards, etc.
    public class FlightInfoModel
    {
        // Core flight identity
        public string FlightId { get; set; }
        /// <summary>
        /// FlightId, AirlineCode and FlightNumber are all free strings with no format checks here.
        /// </summary>
        public string AirlineCode { get; set; }
        public string FlightNumber { get; set; }

        // all local time
        // V3 schedules (not V4 scheduled, which is BlockOUT, etc)
        public DateTime? ScheduledOUT { get; set; }  // gate pushback, not block!
        /// <summary>
        /// Like ScheduledOUT, these hold local time with no zone kept, so comparing flights across
        /// airports needs the offset from elsewhere.
        /// </summary>
        public DateTime? ScheduledIN { get; set; }   // gate arrival, not block!

        // V4 boards
        public DateTime? BlockOUT { get; set; }  // estimated in FlightHawk
        public DateTime? BlockOFF { get; set; }  // estimated in FlightHawk
        public DateTime? BlockON { get; set; }   // estimated in FlightHawk
        public DateTime? BlockIN { get; set; } // estimated in FlightHawk

        /// <summary>
        /// Every time here is nullable; null means unknown, not zero.
        /// </summary>
        public DateTime? EstimatedOUT { get; set; }  // estimated of block values, not necessarily actual
        public DateTime? EstimatedOFF { get; set; } // estimated of block values, not necessarily actual
        public DateTime? EstimatedON { get; set; } // estimated of block values, not necessarily actual
        public DateTime? EstimatedIN { get; set; } // estimated of block values, not necessarily actual
        public DateTime? FlightPlannedOFF { get; set; } // estimated of block values, not necessarily actual
        public DateTime? FlightPlannedON { get; set; } // estimated of block values, not necessarily actual

        // V3/V4 info
        public string AircraftType { get; set; }
        public string AircraftTail { get; set; }
        public string Departure { get; set; }
        public string Destination { get; set; } // arrival

        // if provider supports diverts
        public string DivertedDestination { get; set; }

        // gate info
        public string DepartureTerminal { get; set; }
        public string DepartureGate { get; set; }
        public string DestinationTerminal { get; set; }
        public string DestinationGate { get; set; }

        public DateTime? UpdatedETA { get; set; }

        /// <summary>
        /// Only "I" has a stated meaning; other codes come from the provider as they are.
        /// </summary>
        public string StatusCode { get; set; } // I = in flight

        // wheels up/down info, watch for negative numbers: if wheelsup > wheelsdown then convert back to current day (subtract day or 24 hours)
        public int? ScheduledTaxiOutMinutes { get; set; }
        /// <summary>
        /// Minutes may come out negative when wheels up falls after wheels down across midnight;
        /// subtract a day first, e.g. 23:50 up and 00:10 down gives 20, not -1420.
        /// </summary>
        public int? ScheduledTaxiInMinutes { get; set; }
        public int? TaxiOutMinutes { get; set; }
        public int? TaxiInMinutes { get; set; }

        /// <summary>
        /// Error and ErrorCode travel with the payload instead of being thrown; ErrorCode is 0 when
        /// unset.
        /// </summary>
        public string Error { get; set; }

        public int ErrorCode { get; set; }

        // some flight info, most track info
        public string Provider { get; set; }
        public string ProviderFlightId { get; set; }

        // delays
        public int? DepartureGateDelayMinutes { get; set; }
        public int? DepartureRunwayDelayMinutes { get; set; }
        public int? ArrivalGateDelayMinutes { get; set; }
        public int? ArrivalRunwayDelayMinutes { get; set; }

        // duration
        public int? ScheduledBlockMinutes { get; set; }
        /// <summary>
        /// All durations are whole minutes and nullable; null means not reported.
        /// </summary>
        public int? BlockMinutes { get; set; }
        public int? ScheduledAirMinutes { get; set; }
        public int? AirMinutes { get; set; }

        // equipment
        public string ScheduledEquipmentIata { get; set; }
        public string ActualEquipmentIata { get; set; }

        // these are used by the Command implementations
        public string ProviderCarrierCode { get; set; }
        /// <summary>
        /// UserId and AppId are non-nullable, so 0 stands for unset.
        /// </summary>
        public int UserId { get; set; }
        public int AppId { get; set; }
        public bool IsCommanded { get; set; }

        // 2.8 adds ability to indicate a flight should be disregarded, provider may support deadheads even for non=pass flights... like company flights; not derived most of the time
        public bool IsDeadhead { get; set; }
    }
}
