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
    /// Lists the ratings by issue date, in the order the sort_ratings setting gives; a
    /// row opens its editor and Add opens a new one, both with request code 2.
    /// </summary>
    [Activity(Label = "Ratings", ParentActivity = typeof(MainActivity))]
    public class RatingsActivity : BaseActivity
    {
        ListView _list;
        List<RatingTable> _records;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.recordlist);

            _list = FindViewById<ListView>(Resource.Id.RecordList);
            _list.ItemClick += (sender, e) =>
            {
                App.LastRatListPosition = e.Position;
                OpenEditor(_records[e.Position].RatingID);
            };
            FindViewById<Button>(Resource.Id.AddButton).Click += (sender, e) => OpenEditor(0);

            // BaseActivity raises Updated when an editor (request code 2) returns.
            Updated += (sender, e) => LoadList();
            LoadList();
        }

        void OpenEditor(int pk)
        {
            Intent intent = new Intent(this, typeof(RatingActivity));
            intent.PutExtra("pk", pk);
            StartActivityForResult(intent, 2);
        }

        void LoadList()
        {
            string order = App.Settings.SortRatingsDesc ? "DESC" : "ASC";
            _records = SQLDatabase.Main.Query<RatingTable>($"SELECT * FROM RatingTable ORDER BY DateIssued {order}, RatingID {order}");
            _list.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1,
                _records.Select(r => $"{r.Category} {r.DateIssued:MM/dd/yyyy}").ToList());
            _list.SetSelection(Math.Min(App.LastRatListPosition, Math.Max(_records.Count - 1, 0)));
        }
    }
}
