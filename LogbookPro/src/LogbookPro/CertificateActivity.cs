/*
 * Edits one certificate record. OnCreate loads it by the "pk" extra or, when none is found, starts
 * a new one issued today. It then fills the four fields and wires Save and delete. Save copies the
 * fields back, marks the record unsynced, stamps the update time and hands it to StoreAndClose.
 */
using System;
using Android.App;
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
    public class CertificateActivity : RecordEditorActivity
    {
        CertificateTable _record;
        EditText _grade, _number, _remarks;
        DateEdit _date;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.certificate);

            _grade = FindViewById<EditText>(Resource.Id.Grade);
            _number = FindViewById<EditText>(Resource.Id.Number);
            _date = FindViewById<DateEdit>(Resource.Id.RecordDate);
            _remarks = FindViewById<EditText>(Resource.Id.Remarks);
            _date.ButtonClicked += (sender, e) => PickDate(_date);

            // A missing extra reads as 0, and any key Find returns null for puts the editor in
            // new-record mode.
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
            SetUpDeleteButton(() => CertificateTable.Delete(_record.CertificateID));
            // Called last, once every field holds the loaded or new record's values.
            RememberShownState();
        }

        protected override string RecordName => "certificate";

        /// <summary>
        /// Joins the four field values with "|" into one string; the date adds its default string
        /// form.
        /// </summary>
        protected override string State() => string.Join("|", _grade.Text, _number.Text, _date.EditValue, _remarks.Text);

        void Save()
        {
            _record.Grade = _grade.Text;
            _record.Number = _number.Text;
            // .Date drops any time of day the date control holds.
            _record.DateIssue = _date.EditValue.Date;
            _record.Remarks = _remarks.Text;
            _record.IsSynced = false;
            _record.LastUpdatedUtc = DateTime.UtcNow;
            // Only a record without a RowGuid gets one, so an existing record keeps its guid
            // across saves.
            _record.RowGuid ??= Guid.NewGuid().ToString();

            StoreAndClose(_record);
        }
    }
}
