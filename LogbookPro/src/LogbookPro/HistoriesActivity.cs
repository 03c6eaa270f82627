/*
 * Gives the shared record list its history specifics: the history editor, the sort-direction and
 * filter settings, and the remembered list position. It also gives each row's key and its text of
 * category, date and due date.
 */
using System;
using System.Collections.Generic;
using Android.App;

namespace LogbookPro
{
    /// <summary>
    /// Lists the history events by date, in the order the sort_history setting gives, filtered by
    /// the list's filter setting.
    /// </summary>
    [Activity(Label = "History", ParentActivity = typeof(MainActivity))]
    public class HistoriesActivity : RecordListActivity<HistoryTable>
    {
        protected override Type EditorType => typeof(HistoryActivity);
        protected override bool SortDescending => App.Settings.SortHistoryDesc;
        protected override FilterMode FilterOption { get => App.Settings.HistoryFilterOption; set => App.Settings.HistoryFilterOption = value; }
        protected override int ListPosition { get => App.LastHistListPosition; set => App.LastHistListPosition = value; }
        protected override int KeyOf(HistoryTable r) => r.HistoryID;
        protected override string TextOf(HistoryTable r) => $"{r.Category} {r.Date:MM/dd/yyyy} due {r.DateDue:MM/dd/yyyy}";

        /// <summary>
        /// HistoryID breaks ties among events on the same date, in the same direction as the date.
        /// </summary>
        protected override List<HistoryTable> LoadRecords(string where, object[] args, string order) =>
            SQLDatabase.Main.Query<HistoryTable>($"SELECT * FROM HistoryTable {where} ORDER BY Date {order}, HistoryID {order}", args);
    }
}
