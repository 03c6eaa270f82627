using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace LogbookPro
{
    /// <summary>
    /// Rating editor. Extra "pk" is the RatingID, 0 for a new record. Save stores the
    /// record marked unsynced and returns Ok, so the caller (request code 2) refreshes.
    /// </summary>
    [Activity(Label = "Rating")]
    public class RatingActivity : BaseActivity
    {
        RatingTable _record;
        EditText _category, _remarks;
        DateEdit _date;
        string _shownState;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.rating);

            _category = FindViewById<EditText>(Resource.Id.Category);
            _date = FindViewById<DateEdit>(Resource.Id.RecordDate);
            _remarks = FindViewById<EditText>(Resource.Id.Remarks);
            _date.ButtonClicked += (sender, e) => PickDate(_date);

            _record = RatingTable.Find(Intent.GetIntExtra("pk", 0));
            IsNewItemMode = _record == null;
            if (IsNewItemMode)
            {
                _record = new RatingTable { DateIssued = DateTime.Today };
            }

            _category.Text = _record.Category;
            _date.EditValue = _record.DateIssued;
            _remarks.Text = _record.Remarks;

            FindViewById<Button>(Resource.Id.SaveButton).Click += (sender, e) => Save();
            Button delete = FindViewById<Button>(Resource.Id.DeleteButton);
            delete.Visibility = IsNewItemMode ? ViewStates.Gone : ViewStates.Visible;
            delete.Click += (sender, e) =>
            {
                RatingTable.Delete(_record.RatingID);
                SetResult(Result.Ok);
                Finish();
            };
            _shownState = State();
        }

        /// <summary>
        /// The fields as shown, to tell on back whether anything changed.
        /// </summary>
        string State() => string.Join("|", _category.Text, _date.EditValue, _remarks.Text);

        /// <summary>
        /// Back asks before dropping changes, unless the settings turn the prompt off.
        /// </summary>
        public override void OnBackPressed()
        {
            if (App.Settings.DisableBackPrompts || State() == _shownState)
            {
                base.OnBackPressed();
                return;
            }
            new AlertDialog.Builder(this).SetTitle("Discard Changes?").SetMessage("This rating has unsaved changes. Discard them?")
                .SetNegativeButton("No", delegate (object a, DialogClickEventArgs e) { })
                .SetPositiveButton("Yes", delegate (object a, DialogClickEventArgs e) { Finish(); }).Show();
        }

        void PickDate(DateEdit control)
        {
            DateTime value = control.EditValue;
            new DatePickerDialog(this, (sender, e) => control.EditValue = e.Date, value.Year, value.Month - 1, value.Day).Show();
        }

        void Save()
        {
            _record.Category = _category.Text;
            _record.DateIssued = _date.EditValue.Date;
            _record.Remarks = _remarks.Text;
            _record.IsSynced = false;
            _record.LastUpdatedUtc = DateTime.UtcNow;
            _record.RowGuid ??= Guid.NewGuid().ToString();

            lock (SQLDatabase.Main)
            {
                if (IsNewItemMode)
                {
                    SQLDatabase.Main.Insert(_record);
                }
                else
                {
                    SQLDatabase.Main.Update(_record);
                }
            }

            SetResult(Result.Ok);
            Finish();
        }
    }
}
