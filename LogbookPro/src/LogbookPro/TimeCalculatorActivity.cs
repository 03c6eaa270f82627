using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace LogbookPro
{
    /// <summary>
    /// Adds up start/end time segments ("HHmm", past midnight wraps). Extra "logID" is the log the
    /// rows are kept under in TimeCalcTable (-2 for the home screen calculator, -999 for a flight
    /// not yet saved); extra "pushing" shows the up button. Returns Ok so the caller re-reads the
    /// total.
    /// </summary>
    [Activity(Label = "Time Calculator")]
    public class TimeCalculatorActivity : BaseActivity
    {
        int _logID;
        EditText _start, _end;
        TextView _total;
        ListView _list;
        List<TimeCalcTable> _rows;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.timecalculator);

            _logID = Intent.GetIntExtra("logID", -2);
            SupportActionBar?.SetDisplayHomeAsUpEnabled(Intent.GetBooleanExtra("pushing", false));

            _start = FindViewById<EditText>(Resource.Id.StartTime);
            _end = FindViewById<EditText>(Resource.Id.EndTime);
            _total = FindViewById<TextView>(Resource.Id.TimeCalcTotal);
            _list = FindViewById<ListView>(Resource.Id.RecordList);

            _start.TextChanged += ValidateTimeOfDay;
            _end.TextChanged += ValidateTimeOfDay;
            FindViewById<Button>(Resource.Id.AddButton).Click += (sender, e) => AddRow();
            FindViewById<Button>(Resource.Id.ClearButton).Click += (sender, e) =>
            {
                TimeCalcTable.Delete(_logID);
                LoadRows();
            };
            // Tapping a segment removes it.
            _list.ItemClick += (sender, e) =>
            {
                TimeCalcTable.DeleteByID(_rows[e.Position].ID);
                LoadRows();
            };

            SetResult(Result.Ok);
            LoadRows();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        void AddRow()
        {
            // Both times must be complete 4-digit times; partial entries are left to finish.
            if (_start.Text.Length != 4 || _end.Text.Length != 4 || !IsValidTimeOfDay(_start.Text) || !IsValidTimeOfDay(_end.Text))
            {
                ShowToast("Enter start and end times as HHmm");
                return;
            }

            TimeCalcTable.Add(new TimeCalcTable { StartTime = _start.Text, EndTime = _end.Text, LogID = _logID });
            _start.Text = "";
            _end.Text = "";
            LoadRows();
        }

        void LoadRows()
        {
            _rows = SQLDatabase.Main.Query<TimeCalcTable>("SELECT * FROM TimeCalcTable WHERE LogID=? ORDER BY ID", _logID);
            _list.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1,
                _rows.Select(r => $"{r.StartTime} - {r.EndTime}  {r.Duration:N2}").ToList());
            _total.Text = $"Total: {TimeCalcTable.GetTimeCalcDuration(_logID):N1}";
        }
    }
}
