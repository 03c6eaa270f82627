using System;
using System.Collections.Generic;
using Android.App;

namespace LogbookPro
{
    /// <summary>
    /// Lists the history events by date, in the order the sort_history setting gives.
    /// </summary>
    [Activity(Label = "History", ParentActivity = typeof(MainActivity))]
    public class HistoriesActivity : RecordListActivity<HistoryTable>
    {
        protected override Type EditorType => typeof(HistoryActivity);
        protected override bool SortDescending => App.Settings.SortHistoryDesc;
        protected override int ListPosition { get => App.LastHistListPosition; set => App.LastHistListPosition = value; }
        protected override int KeyOf(HistoryTable r) => r.HistoryID;
        protected override string TextOf(HistoryTable r) => $"{r.Category} {r.Date:MM/dd/yyyy} due {r.DateDue:MM/dd/yyyy}";

        protected override List<HistoryTable> LoadRecords(string order) =>
            SQLDatabase.Main.Query<HistoryTable>($"SELECT * FROM HistoryTable ORDER BY Date {order}, HistoryID {order}");
    }
}
