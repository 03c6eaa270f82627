/*
 * Gives the shared record list its flight specifics: the editor, the sort-direction and filter
 * settings, the remembered list position, and each row's key, text and query. Of the three lists
 * shown, only this one turns HasPending on.
 */
using System;
using System.Collections.Generic;
using Android.App;

namespace LogbookPro
{
    /// <summary>
    /// Lists the flights by log date, in the order the sort_flights setting gives, filtered by
    /// the list's filter setting.
    /// </summary>
    [Activity(Label = "Flight Log", ParentActivity = typeof(MainActivity))]
    public class FlightsActivity : RecordListActivity<FlightTable>
    {
        protected override Type EditorType => typeof(FlightActivity);
        protected override bool SortDescending => App.Settings.SortFlightsDesc;
        protected override FilterMode FilterOption { get => App.Settings.FlightFilterOption; set => App.Settings.FlightFilterOption = value; }
        protected override bool HasPending => true;
        protected override int ListPosition { get => App.LastFlightListPosition; set => App.LastFlightListPosition = value; }
        protected override int KeyOf(FlightTable r) => r.LogID;
        /// <summary>
        /// Shows date, type, ident, route and duration to one decimal, so a duration of 2 shows as
        /// 2.0. An unflown flight ends with " Pending".
        /// </summary>
        protected override string TextOf(FlightTable r) => $"{r.LogDate:MM/dd/yyyy} {r.Aircraft} {r.AircraftIdent} {r.RouteFrom} {r.Duration:N1}{(r.Flown ? "" : " Pending")}";

        /// <summary>
        /// LogID breaks ties among flights on the same log date, in the same direction as the date.
        /// </summary>
        protected override List<FlightTable> LoadRecords(string where, object[] args, string order) =>
            SQLDatabase.Main.Query<FlightTable>($"SELECT * FROM FlightTable {where} ORDER BY LogDate {order}, LogID {order}", args);
    }
}
