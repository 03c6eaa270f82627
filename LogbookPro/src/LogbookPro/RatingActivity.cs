/*
 * Edits one rating record. OnCreate loads the record by the "pk" extra or starts a new one dated
 * today, fills the category, issue-date and remarks fields, and then records what they show. Save
 * copies the fields back into the same record object and passes it to the base class, which
 * inserts or updates it.
 */
using System;
using Android.App;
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
    public class RatingActivity : RecordEditorActivity
    {
        RatingTable _record;
        EditText _category, _remarks;
        DateEdit _date;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.rating);

            _category = FindViewById<EditText>(Resource.Id.Category);
            _date = FindViewById<DateEdit>(Resource.Id.RecordDate);
            _remarks = FindViewById<EditText>(Resource.Id.Remarks);
            _date.ButtonClicked += (sender, e) => PickDate(_date);

            // A null from Find, which includes pk 0, is what sets new-item mode; that mode hides
            // Delete and makes StoreAndClose insert rather than update.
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
            SetUpDeleteButton(() => RatingTable.Delete(_record.RatingID));
            // Must run after the fields are filled, or back would compare against the empty fields
            // and prompt even when nothing was edited.
            RememberShownState();
        }

        protected override string RecordName => "rating";

        protected override string State() => string.Join("|", _category.Text, _date.EditValue, _remarks.Text);

        void Save()
        {
            _record.Category = _category.Text;
            _record.DateIssued = _date.EditValue.Date;
            _record.Remarks = _remarks.Text;
            _record.IsSynced = false;
            _record.LastUpdatedUtc = DateTime.UtcNow;
            // An existing RowGuid is kept; only a record without one gets a fresh GUID.
            _record.RowGuid ??= Guid.NewGuid().ToString();

            StoreAndClose(_record);
        }
    }
}
