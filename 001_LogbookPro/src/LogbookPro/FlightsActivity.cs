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
    /// Lists the flights by log date, in the order the sort_flights setting gives; a
    /// row opens its editor and Add opens a new one, both with request code 2.
    /// </summary>
    [Activity(Label = "Flight Log", ParentActivity = typeof(MainActivity))]
    public class FlightsActivity : BaseActivity
    {
        ListView _list;
        List<FlightTable> _records;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.recordlist);

            _list = FindViewById<ListView>(Resource.Id.RecordList);
            _list.ItemClick += (sender, e) =>
            {
                App.LastFlightListPosition = e.Position;
                OpenEditor(_records[e.Position].LogID);
            };
            FindViewById<Button>(Resource.Id.AddButton).Click += (sender, e) => OpenEditor(0);

            // BaseActivity raises Updated when an editor (request code 2) returns.
            Updated += (sender, e) => LoadList();
            LoadList();
        }

        void OpenEditor(int pk)
        {
            Intent intent = new Intent(this, typeof(FlightActivity));
            intent.PutExtra("pk", pk);
            StartActivityForResult(intent, 2);
        }

        void LoadList()
        {
            string order = App.Settings.SortFlightsDesc ? "DESC" : "ASC";
            _records = SQLDatabase.Main.Query<FlightTable>($"SELECT * FROM FlightTable ORDER BY LogDate {order}, LogID {order}");
            _list.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1,
                _records.Select(r => $"{r.LogDate:MM/dd/yyyy} {r.Aircraft} {r.AircraftIdent} {r.RouteFrom} {r.Duration:N1}{(r.Flown ? "" : " Pending")}").ToList());
            _list.SetSelection(Math.Min(App.LastFlightListPosition, Math.Max(_records.Count - 1, 0)));
        }
    }
}
