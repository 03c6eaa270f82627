using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace LogbookPro
{
    /// <summary>
    /// Certificate editor. Extra "pk" is the CertificateID, 0 for a new record. Save stores the
    /// record marked unsynced and returns Ok, so the caller (request code 2) refreshes.
    /// </summary>
    [Activity(Label = "Certificate")]
    public class CertificateActivity : BaseActivity
    {
        CertificateTable _record;
        EditText _grade, _number, _remarks;
        DateEdit _date;
        string _shownState;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.certificate);

            _grade = FindViewById<EditText>(Resource.Id.Grade);
            _number = FindViewById<EditText>(Resource.Id.Number);
            _date = FindViewById<DateEdit>(Resource.Id.RecordDate);
            _remarks = FindViewById<EditText>(Resource.Id.Remarks);
            _date.ButtonClicked += (sender, e) => PickDate(_date);

            _record = CertificateTable.Find(Intent.GetIntExtra("pk", 0));
            IsNewItemMode = _record == null;
            if (IsNewItemMode)
            {
                _record = new CertificateTable { DateIssue = DateTime.Today };
            }

            _grade.Text = _record.Grade;
            _number.Text = _record.Number;
            _date.EditValue = _record.DateIssue;
            _remarks.Text = _record.Remarks;

            FindViewById<Button>(Resource.Id.SaveButton).Click += (sender, e) => Save();
            Button delete = FindViewById<Button>(Resource.Id.DeleteButton);
            delete.Visibility = IsNewItemMode ? ViewStates.Gone : ViewStates.Visible;
            delete.Click += (sender, e) =>
            {
                CertificateTable.Delete(_record.CertificateID);
                SetResult(Result.Ok);
                Finish();
            };
            _shownState = State();
        }

        /// <summary>
        /// The fields as shown, to tell on back whether anything changed.
        /// </summary>
        string State() => string.Join("|", _grade.Text, _number.Text, _date.EditValue, _remarks.Text);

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
            new AlertDialog.Builder(this).SetTitle("Discard Changes?").SetMessage("This certificate has unsaved changes. Discard them?")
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
            _record.Grade = _grade.Text;
            _record.Number = _number.Text;
            _record.DateIssue = _date.EditValue.Date;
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
