/*
 * Configures the shared record list for ratings. The base class supplies the WHERE clause, its
 * values and the ASC/DESC word; this class splices them into the query. The list position and
 * filter are kept on the application object and in the settings.
 */
using System;
using System.Collections.Generic;
using Android.App;

namespace LogbookPro
{
    /// <summary>
    /// Lists the ratings by issue date, in the order the sort_ratings setting gives, filtered by
    /// the list's filter setting.
    /// </summary>
    [Activity(Label = "Ratings", ParentActivity = typeof(MainActivity))]
    public class RatingsActivity : RecordListActivity<RatingTable>
    {
        protected override Type EditorType => typeof(RatingActivity);
        protected override bool SortDescending => App.Settings.SortRatingsDesc;
        protected override FilterMode FilterOption { get => App.Settings.RatingFilterOption; set => App.Settings.RatingFilterOption = value; }
        protected override int ListPosition { get => App.LastRatListPosition; set => App.LastRatListPosition = value; }
        protected override int KeyOf(RatingTable r) => r.RatingID;
        protected override string TextOf(RatingTable r) => $"{r.Category} {r.DateIssued:MM/dd/yyyy}";

        /// <summary>
        /// RatingID follows DateIssued so that ratings issued on the same day keep a stable order,
        /// in the same direction.
        /// </summary>
        protected override List<RatingTable> LoadRecords(string where, object[] args, string order) =>
            SQLDatabase.Main.Query<RatingTable>($"SELECT * FROM RatingTable {where} ORDER BY DateIssued {order}, RatingID {order}", args);
    }
}
