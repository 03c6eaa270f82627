using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;

namespace LogbookPro
{
    /// <summary>
    /// Custom time zone picker (request code 6). Extra "isforsync" true stores the zone as the sync
    /// time zone, otherwise as the flight log time zone; the zone's id is kept, the form the
    /// Olson conversions read. Back returns Canceled and the caller resets the mode.
    /// </summary>
    [Activity(Label = "Select Time Zone")]
    public class TimeZoneActivity : AppCompatActivity
    {
        private ListView _list;
        private List<string> _shown;
        private bool _isForSync;
        private LogbookProApplication App => (LogbookProApplication)Application;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.activity_timezone);

            _isForSync = Intent?.GetBooleanExtra("isforsync", false) ?? false;
            _list = FindViewById<ListView>(Resource.Id.listTimeZones);
            _list.ItemClick += (a, e) => Select(_shown[e.Position]);

            EditText filter = FindViewById<EditText>(Resource.Id.textTimeZoneFilter);
            filter.TextChanged += (a, e) => Fill(filter.Text);
            Fill("");
        }

        /// <summary>
        /// Shows the zone names that contain the filter text, in any case.
        /// </summary>
        private void Fill(string filter)
        {
            _shown = DateTimeUtils.GetTimeZoneNameList()
                .Where(n => string.IsNullOrWhiteSpace(filter) || n.Contains(filter.Trim(), StringComparison.OrdinalIgnoreCase))
                .ToList();
            _list.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, _shown);
        }

        private void Select(string name)
        {
            string id = DateTimeUtils.GetTimeZoneInfoById(name).Id;
            if (_isForSync)
            {
                App.Settings.SyncCustomTimeZone = id;
            }
            else
            {
                App.Settings.CustomTimeZone = id;
            }

            SetResult(Result.Ok);
            Finish();
        }
    }
}
