using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace LogbookPro
{
    /// <summary>
    /// Lists the history events by date, in the order the sort_history setting gives; a
    /// row opens its editor and Add opens a new one, both with request code 2.
    /// </summary>
    [Activity(Label = "History", ParentActivity = typeof(MainActivity))]
    public class HistoriesActivity : BaseActivity
    {
        ListView _list;
        List<HistoryTable> _records;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.recordlist);

            _list = FindViewById<ListView>(Resource.Id.RecordList);
            _list.ItemClick += (sender, e) =>
            {
                App.LastHistListPosition = e.Position;
                OpenEditor(_records[e.Position].HistoryID);
            };
            FindViewById<Button>(Resource.Id.AddButton).Click += (sender, e) => OpenEditor(0);

            // BaseActivity raises Updated when an editor (request code 2) returns.
            Updated += (sender, e) => LoadList();
            LoadList();
        }

        void OpenEditor(int pk)
        {
            Intent intent = new Intent(this, typeof(HistoryActivity));
            intent.PutExtra("pk", pk);
            StartActivityForResult(intent, 2);
        }

        void LoadList()
        {
            string order = App.Settings.SortHistoryDesc ? "DESC" : "ASC";
            _records = SQLDatabase.Main.Query<HistoryTable>($"SELECT * FROM HistoryTable ORDER BY Date {order}, HistoryID {order}");
            _list.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1,
                _records.Select(r => $"{r.Category} {r.Date:MM/dd/yyyy} due {r.DateDue:MM/dd/yyyy}").ToList());
            _list.SetSelection(Math.Min(App.LastHistListPosition, Math.Max(_records.Count - 1, 0)));
        }
    }
}
