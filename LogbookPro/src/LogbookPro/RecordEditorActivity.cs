using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace LogbookPro
{
    /// <summary>
    /// What the record editors share: extra "pk" names the record (0 for a new one); Save and
    /// Delete return Ok, so the caller (request code 2) refreshes; back asks before dropping
    /// changes, unless the settings turn the prompt off.
    /// </summary>
    public abstract class RecordEditorActivity : BaseActivity
    {
        string _shownState;

        /// <summary>"certificate", "flight"...: names the record in the back prompt.</summary>
        protected abstract string RecordName { get; }

        /// <summary>
        /// The fields as shown, to tell on back whether anything changed.
        /// </summary>
        protected abstract string State();

        /// <summary>
        /// Called once the fields show the record: what back compares with.
        /// </summary>
        protected void RememberShownState()
        {
            _shownState = State();
        }

        public override void OnBackPressed()
        {
            if (App.Settings.DisableBackPrompts || State() == _shownState)
            {
                base.OnBackPressed();
                return;
            }
            new AlertDialog.Builder(this).SetTitle("Discard Changes?").SetMessage($"This {RecordName} has unsaved changes. Discard them?")
                .SetNegativeButton("No", delegate (object a, DialogClickEventArgs e) { })
                .SetPositiveButton("Yes", delegate (object a, DialogClickEventArgs e) { Finish(); }).Show();
        }

        /// <summary>
        /// The Delete button shows for a stored record only; it deletes and returns Ok.
        /// </summary>
        protected void SetUpDeleteButton(Action delete)
        {
            Button button = FindViewById<Button>(Resource.Id.DeleteButton);
            button.Visibility = IsNewItemMode ? ViewStates.Gone : ViewStates.Visible;
            button.Click += (sender, e) =>
            {
                delete();
                SetResult(Result.Ok);
                Finish();
            };
        }

        /// <summary>
        /// Inserts a new record or updates the stored one, then returns Ok.
        /// </summary>
        protected void StoreAndClose(object record)
        {
            lock (SQLDatabase.Main)
            {
                if (IsNewItemMode)
                {
                    SQLDatabase.Main.Insert(record);
                }
                else
                {
                    SQLDatabase.Main.Update(record);
                }
            }

            SetResult(Result.Ok);
            Finish();
        }

        /// <summary>
        /// A date picker for the control, starting at its date (today when unset).
        /// </summary>
        protected void PickDate(DateEdit control, Action picked = null)
        {
            DateTime value = control.EditValue == DateTime.MinValue ? DateTime.Today : control.EditValue;
            new DatePickerDialog(this, (sender, e) =>
            {
                control.EditValue = e.Date;
                picked?.Invoke();
            }, value.Year, value.Month - 1, value.Day).Show();
        }
    }
}
