/*
 * Holds one account's schedule-import trips fetched from the schedule web service and derives
 * summaries and text previews from them. GetAvailableTripsAsync calls Reset, then assigns
 * ActualTripData; that setter accepts only lists holding at least one leg, stamps bidline trips
 * with the current UTC time as their start date, and rebuilds Trips through SetTripInfo. Trips is
 * derived from ActualTripData only at that moment, though its own setter can replace it
 * independently. The preview and summary methods read ActualTripData, so they reflect whatever was
 * last accepted. Both list getters create an empty list on first read, so callers never get null
 * from them.
 */
using LogbookPro.Web.API.Client;
using GaldaBex.Extensions;
using GaldaBex.Models;
using GaldaBex.Schemas;
using static GaldaBex.Services.ScheduleService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace LogbookPro
{
    /// <summary>
    /// Helper class to hold and process schedule import data.
    /// </summary>
    public class SIHelper
    {
        /// <summary>
        /// Account passed to the service when fetching trips.
        /// </summary>
        private int _accountId;
        private string _username;
        private const bool autoHandleBidlines = true;

        /// <summary>
        /// Hidden so every instance is built with an account id and username.
        /// </summary>
        private SIHelper() { }

        public SIHelper(int accountId, string username)
        {
            _accountId = accountId;
            _username = username;
        }
        /// <summary>
        /// Null until first read or until the setter accepts data.
        /// </summary>
        private List<TripDTO> _actualTripData;

        /// <summary>
        /// Represents the trip data returned from the Get Trip Data method of the Web Service.
        /// </summary>
        public List<TripDTO> ActualTripData
        {
            get
            {
                if (_actualTripData == null)
                {
                    _actualTripData = new List<TripDTO>();
                }
                return _actualTripData;
            }
            // The value must be non-null, since IsTripDataValid enumerates it; a list with no legs
            // at all is ignored silently, leaving both the old trips and Trips unchanged.
            set 
            {
                if(IsTripDataValid(value))
                {
                    //bidlines get the current date as their start date.
                    var val = value;
                    // The stamped objects are the caller's own, and the stamping runs before
                    // SetTripInfo sorts by StartDate, so bidlines are ordered at the current time.
                    var bidlines = val.Where(x => x.BIDLINE).ToList();
                    if(bidlines != null && bidlines.Count > 0)
                    {
                        foreach(var bid in bidlines)
                        {
                            bid.StartDate = DateTime.UtcNow;
                        }

                    }
                    // The caller's list instance is kept as is, so a later Reset or Clear also
                    // empties the list the caller passed in.
                    _actualTripData = val;
                    SetTripInfo();
                }
            }
        }

        /// <summary>
        /// Clears both lists in place rather than replacing them; the ActualTripData getter creates
        /// a list when none exists, so its null check always passes.
        /// </summary>
        public void Reset()
        {
            if (_trips != null)
            {
                _trips.Clear();
            }
            if (ActualTripData != null)
            {
                ActualTripData.Clear();
            }
        }

        private List<TripInfo> _trips;

        /// <summary>
        /// Contains a collection of trips in summary format.
        /// </summary>
        public List<TripInfo> Trips
        {
            get
            {

                if (_trips == null)
                {
                    _trips = new List<TripInfo>();
                }
                return _trips;
            }
            set
            {
                _trips = value;
            }
        }

        /// <summary>
        /// Checks that trip data exists at least on one day, and that day must have some legs in it.
        /// </summary>
        private bool IsTripDataValid(List<TripDTO> trips)
        {
            // Sums legs over every day of every trip. Example: one trip with no days and another
            // with one day of 2 legs gives 2, so the data is valid; an empty list or days whose
            // Legs1 is null or empty give 0.
            var legcount = 0;
            foreach(var t in trips)
            {
                // Every trip that has days is inspected; legs are counted across all of them.
                if(t.Days1 != null && t.Days1.Any())
                {
                    foreach(var d in t.Days1)
                    {
                        if(d.Legs1 != null && d.Legs1.Any())
                        {
                            legcount += d.Legs1.Count();
                        }
                    }
                }
            }
            return legcount > 0;
        }


        /// <summary>
        /// Retrieves available trips from the server.
        /// </summary>
        /// <param name="completionHandler"></param>
        /// <returns></returns>
        public async Task<int> GetAvailableTripsAsync(Action completionHandler = null)
        {
            // Any exception, including one thrown by completionHandler, ends in returning 0
            // without running the handler; a failure before Reset leaves the earlier trips in
            // place.
            try
            {
                ScheduleServiceClient svc = WCFServices.GetScheduleService(60);
                var trips = await svc.GetAllTripsDTOAsyncT(_accountId);
                svc.CloseAsync();
                
                // Runs before assignment because the setter ignores empty data, so without it a
                // fetch that returns nothing would leave the previous trips showing.
                this.Reset();

                if (trips != null && trips.Length > 0)
                {
                    this.ActualTripData = new List<TripDTO>(trips);
                }

                if (completionHandler != null)
                {
                    completionHandler.Invoke();
                }
                // Counts the trips the server returned, even when the setter rejected them for
                // having no legs, so a nonzero result can come with an empty ActualTripData.
                return trips == null ? 0 : trips.Length;
            }
            catch (Exception)
            {
                //done, trip data was not returned.
            }
            return 0;
        }

        /// <summary>
        /// Retrieves the specified trip based on given trip id.
        /// </summary>
        public TripDTO GetTrip(int tripId)
        {
            // Returns null when no trip matches, and the first match when ids repeat.
            return ActualTripData.FirstOrDefault(x => x.TripId == tripId);
        }

        public TripInfo GetTripInfo(int tripId)
        {
            return Trips.FirstOrDefault(x => x.TripId == tripId);
        }

        /// <summary>
        /// Create TripInfo list from source TripDTO.
        /// </summary>
        private void SetTripInfo()
        {
            // Rebuilds from scratch, so earlier entries never survive a new assignment.
            Trips.Clear();
            // Ascending by StartDate; a trip with no StartDate throws here, while bidlines already
            // carry the current time.
            var tempTrips = ActualTripData.OrderBy(x => x.StartDate.Value).ToList();
            foreach (var trip in tempTrips)
            {
                // Trips without any day that has legs are skipped, so Trips can hold fewer entries
                // than ActualTripData.
                if (trip.Days1 != null && trip.Days1.Any(x => x.Legs1 != null && x.Legs1.Any()))
                {
                    var info = new TripInfo();
                    info.TripId = trip.TripId;
                    info.TripNumber = trip.TripNumber;
                    // Picks by id, not by time: among days with legs, the lowest DayId, then its
                    // lowest LegId, supplies the Out time. Example: days 5 (leg 20) and 7 (legs
                    // 30, 31) give leg 20's out time here and leg 31's in time for TripEnd.
                    info.TripBegin = trip.Days1.Where(x => x.Legs1 != null && x.Legs1.Any())
                                               .OrderBy(x => x.DayId)
                                               .First()
                                               .Legs1
                                               .OrderBy(x => x.LegId)
                                               .First()
                                               .OutDateTimeUtc.Value;
                    info.TripEnd = trip.Days1.Where(x => x.Legs1 != null && x.Legs1.Any())
                                             .OrderBy(x => x.DayId)
                                             .Last()
                                             .Legs1
                                             .OrderBy(x => x.LegId)
                                             .Last()
                                             .InDateTimeUtc.Value;
                    
                    //set the title
                    info.TripTitle = string.Format("{0}:{1}", trip.TripNumber, 
                        info.TripBegin.ToString(info.TripBegin.CompareTo(DateTime.UtcNow.AddYears(-1)) >= 0 ? "ddMMM" : "ddMMM (yyyy)")
                            .ToUpper());
                    // DayCount includes days with no legs, while LegCount counts only legs.
                    // Example: three days holding 2, 1 and 0 legs give "3 Day, 3 Leg".
                    info.DayCount = trip.Days1.Count();
                    var count = 0;
                    foreach (var day in trip.Days1)
                    {
                        if (day.Legs1 != null && day.Legs1.Any())
                        {
                            count += day.Legs1.Count();
                        }
                    }
                    info.LegCount = count;

                    info.SummaryShort = string.Format("{0} Day, {1} Leg", info.DayCount, info.LegCount);

                    Trips.Add(info);
                }
            }
        }

        /// <summary>
        /// Returns placeholder text for an unknown id; otherwise it assumes every day has non-null
        /// Legs1 and every leg has out and in times.
        /// </summary>
        public string GetTripPreview(int tripId)
        {
            var trip = this.ActualTripData.FirstOrDefault(x => x.TripId == tripId);
            if (trip == null)
            {
                return "Trip preview not available";
            }

            //build a string..

            var sb = new StringBuilder();

            sb.AppendFormat("Trip: {0}\n\n", trip.TripNumber);
            // Negative widths left-align and the positive ones right-align; the unnamed last
            // column carries the DH marker.
            sb.AppendFormat("{0,-12}{1,-7}{2,-10}{3,-7}{4,-7}{5,5}{6,5}\n", "Date (UTC)", "Flt #", "Route", "OUT", "IN", "Block", "");
            sb.AppendFormat("{0,-12}{1,-7}{2,-10}{3,-7}{4,-7}{5,5}{6,5}\n", "------------", "-------", "----------", "-------", "-------", "-----", "-----");

            // Ordered by DayId and LegId, unlike GetAllTripsPreview, which orders by duty and out
            // times.
            var orderedDays = trip.Days1.OrderBy(x => x.DayId).ToList();
            foreach (var day in orderedDays)
            {
                var orderedLegs = day.Legs1.OrderBy(x => x.LegId).ToList();
                foreach (var leg in orderedLegs)
                {
                    // Block minutes are in minus out. Example: out 1400Z and in 1630Z give 150
                    // minutes for GetBlockTime to format.
                    sb.AppendFormat("{0,-12}{1,-7}{2,-10}{3,-7}{4,-7}{5,5}{6,5}\n", leg.OutDateTimeUtc.Value.ToString("ddd MMM dd"), leg.FlightNumber, leg.Dep + "-" + leg.Des, leg.OutDateTimeUtc.Value.ToString("HHmmZ"), leg.InDateTimeUtc.Value.ToString("HHmmZ"), GetBlockTime((leg.InDateTimeUtc.Value - leg.OutDateTimeUtc.Value).TotalMinutes.ToInt()), leg.IsDeadhead ? "DH" : "");
                }
                sb.AppendLine();
            }

            return sb.ToString();
        }

        public string GetAllTripsPreview()
        {
            if (!this.ActualTripData.Any())
            {
                return "Trip preview not available";
            }

            //build a string..

            var sb = new StringBuilder();
            sb.AppendFormat("{0,-12}{1,-7}{2,-10}{3,-7}{4,-7}{5,5}{6,5}\n", "Date (UTC)", "Flt #", "Route", "OUT", "IN", "Block", "");

            // Puts a single blank line between the header and the first trip only.
            var first = true;
            // Trips appear in stored order, not sorted by start date.
            foreach (var trip in ActualTripData)
            {
                if(first)
                {
                    sb.AppendLine();
                    first = false;
                }
                sb.AppendFormat("*** Trip: {0} ***\n\n", trip.TripNumber);                
                // Days without a duty-on time are left out of the preview entirely.
                var orderedDays = trip.Days1.Where(x => x.DutyOnUtc.HasValue)
                                            .OrderBy(x => x.DutyOnUtc.Value)
                                            .ToList();
                foreach (var day in orderedDays)
                {
                    var orderedLegs = day.Legs1.OrderBy(x => x.OutDateTimeUtc.Value).ToList();
                    foreach (var leg in orderedLegs)
                    {
                        sb.AppendFormat("{0,-12}{1,-7}{2,-10}{3,-7}{4,-7}{5,5}{6,5}\n", leg.OutDateTimeUtc.Value.ToString("dd MMM yy"), leg.FlightNumber, leg.Dep + "-" + leg.Des, leg.OutDateTimeUtc.Value.ToString("HHmmZ"), leg.InDateTimeUtc.Value.ToString("HHmmZ"), GetBlockTime((leg.InDateTimeUtc.Value - leg.OutDateTimeUtc.Value).TotalMinutes.ToInt()), leg.IsDeadhead ? "DH" : "");
                    }
                    sb.AppendLine();
                }
                
            }
            sb.Append("This view always shows trip data as \"By Leg\" regardless\nof collation settings which will be used on import.");
            return sb.ToString();
        }

        /// <summary>
        /// Gets the total block time as a string.
        /// </summary>
        /// <param name="totalMinutes"></param>
        /// <returns></returns>
        private string GetBlockTime(int totalMinutes)
        {
            return totalMinutes.ToBlockTimeString(true, null);
        }

        /// <summary>
        /// Yields one line per leg, with trips sorted by start date and days and legs sorted by id,
        /// or a single message line when there is no data.
        /// </summary>
        public List<string> GetTripSummaryDTO(bool includeDeadhead = true)
        {
            var lines = new List<string>();
            if (!ActualTripData.Any())
            {
                lines.Add("Unable to parse trip data.");
            }
            else
            {
                var orderedTrips = this.ActualTripData.OrderBy(x => x.StartDate.Value).ToList();
                foreach (var trip in orderedTrips)
                {
                    var orderedDays = trip.Days1.OrderBy(x => x.DayId).ToList();
                    foreach (var day in orderedDays)
                    {
                        var orderedLegs = day.Legs1.OrderBy(x => x.LegId).ToList();
                        foreach (var leg in orderedLegs)
                        {
                            // When includeDeadhead is false, deadhead legs are dropped; when it is
                            // true they are kept and marked " (DH)".
                            if (includeDeadhead || !leg.IsDeadhead)
                            {
                                // Argument {0} is the two-tab separator between date, trip number,
                                // flight and route, and the DH suffix follows the route with no
                                // separator; the date is padded to 10 characters.
                                lines.Add(string.Format("{1}{0}{2}{0}{3}{0}{4}{5}", "\t\t",
                                    trip.BIDLINE ? DateTime.UtcNow.ToString("ddd MM").PadRight(10) : trip.StartDate.Value.ToString("ddd MM").PadRight(10), 
                                    trip.TripNumber, 
                                    leg.FlightNumber,
                                    leg.Dep + "-" + leg.Des, includeDeadhead ? (leg.IsDeadhead ? " (DH)" : "") : ""));
                            }
                        }
                    }
                }
            }

            return lines;
        }

        /// <summary>
        /// generate a list of short trip numbers and dates, i.e. 1702A:NOV01
        /// </summary>
        /// <returns></returns>
        public List<string> GetTripSummaryShortDTO()
        {
            var lines = new List<string>();
            if (!ActualTripData.Any())
            {
                lines.Add("Unable to parse trip data.");
            }
            else
            {
                // One line per trip, including trips without legs that Trips leaves out.
                var orderedTrips = this.ActualTripData.OrderBy(x => x.StartDate.Value).ToList();
                foreach (var trip in orderedTrips)
                {
                    // Bidlines show the current date, which matches the StartDate the setter
                    // already gave them.
                    lines.Add(string.Format("{0}:{1}", trip.TripNumber, trip.BIDLINE ? DateTime.UtcNow.ToString("ddMMM").ToUpper() : trip.StartDate.Value.ToString("ddMMM").ToUpper()));
                }
            }

            return lines;
        }
    }

    /// <summary>
    /// Plain summary record filled only by SetTripInfo; TripBegin and TripEnd are UTC leg times.
    /// </summary>
    public class TripInfo
    {
        public string TripTitle;
        public string TripNumber;
        public string SummaryShort;
        public int TripId;
        public int DayCount;
        public int LegCount;
        public DateTime TripBegin;
        public DateTime TripEnd;
    }
}
