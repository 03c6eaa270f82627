using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace LogbookPro
{
    /// <summary>
    /// History editor. Extra "pk" is the HistoryID, 0 for a new record. The event is one of the
    /// PC data's history events (DBHelper.HistoryEvents), and its period and end-of-month rule
    /// set the due date from the date done. Save stores the record marked unsynced and returns Ok.
    /// </summary>
    [Activity(Label = "History")]
    public class HistoryActivity : RecordEditorActivity
    {
        HistoryTable _record;
        List<string> _events;
        Spinner _category;
        EditText _remarks;
        DateEdit _date, _dateDue;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.history);

            _category = FindViewById<Spinner>(Resource.Id.Category);
            _date = FindViewById<DateEdit>(Resource.Id.RecordDate);
            _dateDue = FindViewById<DateEdit>(Resource.Id.DateDue);
            _remarks = FindViewById<EditText>(Resource.Id.Remarks);

            _record = HistoryTable.Find(Intent.GetIntExtra("pk", 0));
            IsNewItemMode = _record == null;
            if (IsNewItemMode)
            {
                // Without synced history events there is nothing to choose; this offers a sync.
                CheckHistoryCount();
                _record = new HistoryTable { Date = DateTime.Today };
            }

            _events = new List<string>(DBHelper.HistoryEvents ?? new List<string>());
            if (!string.IsNullOrEmpty(_record.Category) && !_events.Contains(_record.Category))
            {
                _events.Add(_record.Category);
            }
            _category.Adapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, _events);
            _category.SetSelection(Math.Max(_events.IndexOf(_record.Category), 0));
            _date.EditValue = _record.Date;
            _dateDue.EditValue = _record.DateDue;
            _remarks.Text = _record.Remarks;
            if (IsNewItemMode)
            {
                SetDueDate();
            }

            _category.ItemSelected += (sender, e) =>
            {
                if (_events[e.Position] != _record.Category)
                {
                    SetDueDate();
                }
            };
            _date.ButtonClicked += (sender, e) => PickDate(_date, SetDueDate);
            _date.NowClicked += (sender, e) => SetDueDate();
            _dateDue.ButtonClicked += (sender, e) => PickDate(_dateDue);

            FindViewById<Button>(Resource.Id.SaveButton).Click += (sender, e) => Save();
            SetUpDeleteButton(() => HistoryTable.Delete(_record.HistoryID));
            RememberShownState();
        }

        protected override string RecordName => "history record";

        protected override string State() => string.Join("|", SelectedEvent, _date.EditValue, _dateDue.EditValue, _remarks.Text);

        string SelectedEvent => _category.SelectedItemPosition >= 0 && _category.SelectedItemPosition < _events.Count ? _events[_category.SelectedItemPosition] : null;

        /// <summary>
        /// Due = date done plus the event's period in months, moved to the month's last day when
        /// the event counts to the end of the month.
        /// </summary>
        void SetDueDate()
        {
            HistoryEvent evt = DBHelper.GetHistoryEvent(SelectedEvent);
            if (evt == null)
            {
                return;
            }
            DateTime due = _date.EditValue.Date.AddMonths(evt.Period);
            if (evt.EOM)
            {
                due = new DateTime(due.Year, due.Month, DateTime.DaysInMonth(due.Year, due.Month));
            }
            _dateDue.EditValue = due;
        }

        void Save()
        {
            if (SelectedEvent == null)
            {
                CheckHistoryCount();
                return;
            }

            _record.Category = SelectedEvent;
            _record.EventID = HistoryTable.GetEventID(SelectedEvent);
            _record.Date = _date.EditValue.Date;
            _record.DateDue = _dateDue.EditValue.Date;
            _record.Remarks = _remarks.Text;
            _record.IsSynced = false;
            _record.LastUpdatedUtc = DateTime.UtcNow;
            _record.RowGuid ??= Guid.NewGuid().ToString();

            StoreAndClose(_record);
        }
    }
}
