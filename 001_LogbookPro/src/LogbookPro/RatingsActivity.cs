using System;
using System.Collections.Generic;
using Android.App;

namespace LogbookPro
{
    /// <summary>
    /// Lists the ratings by issue date, in the order the sort_ratings setting gives.
    /// </summary>
    [Activity(Label = "Ratings", ParentActivity = typeof(MainActivity))]
    public class RatingsActivity : RecordListActivity<RatingTable>
    {
        protected override Type EditorType => typeof(RatingActivity);
        protected override bool SortDescending => App.Settings.SortRatingsDesc;
        protected override int ListPosition { get => App.LastRatListPosition; set => App.LastRatListPosition = value; }
        protected override int KeyOf(RatingTable r) => r.RatingID;
        protected override string TextOf(RatingTable r) => $"{r.Category} {r.DateIssued:MM/dd/yyyy}";

        protected override List<RatingTable> LoadRecords(string order) =>
            SQLDatabase.Main.Query<RatingTable>($"SELECT * FROM RatingTable ORDER BY DateIssued {order}, RatingID {order}");
    }
}
