using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;

namespace LogbookPro
{
    /// <summary>
    /// Home row "My Aircraft": the aircraft types of the PC data, each marked active or inactive;
    /// tapping one switches it (DBHelper.SetActiveStatus, kept in the PC-data file until the next
    /// sync replaces it). Inactive types are left out of the type lists when the settings restrict
    /// them to active ones.
    /// </summary>
    [Activity(Label = "My Aircraft", ParentActivity = typeof(MainActivity))]
    public class MyAircraftActivity : BaseActivity
    {
        private ListView _list;
        private List<string> _types;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_myaircraft);

            _list = FindViewById<ListView>(Resource.Id.listAircraft);
            _list.ItemClick += (a, e) =>
            {
                string type = _types[e.Position];
                DBHelper.SetActiveStatus(type, !DBHelper.IsTypeActive(type));
                Fill();
            };
            Fill();
        }

        private void Fill()
        {
            _types = DBHelper.AircraftTypes;
            var lines = _types.Select(t => $"{t} ({(DBHelper.IsTypeActive(t) ? "Active" : "Inactive")})").ToList();
            _list.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, lines);
        }
    }
}
