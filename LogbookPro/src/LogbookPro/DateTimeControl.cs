/*
 * A date-and-time editor that shows either a tap-to-set panel or the date/time controls, depending
 * on whether EditValue is DateTime.MinValue. The time is typed as 24-hour "HHmm" text, checked on
 * every change against a regex, and an invalid last character is removed. The getter rebuilds the
 * value from the stored date plus the typed time, using Local or Utc kind according to IsLocal.
 * The day, clear and tap-to-set buttons all go through EditValue or the panel switches, so the
 * display and the panels change together.
 */
using System;
using System.Text.RegularExpressions;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace LogbookPro
{
	class DateTimeControl : TableLayout
	{
		public delegate void TapToSetClickedEventHandler(DateTimeControl control);
		public delegate void ValueChangedEventHandler();
		
		public event TapToSetClickedEventHandler TapToSetClicked;
		public event ValueChangedEventHandler ValueChanged;

		readonly EditText _dateEdit, _timeEdit;
		readonly TableLayout _layoutTapToSet, _layoutControls;

		Regex _timeOfDayRegEx;

		Regex TimeOfDayRegex {
			get {
				if (_timeOfDayRegEx == null)
					_timeOfDayRegEx = new Regex(@"([0-1][0-9]|2[0-3])[0-5][0-9]");

				return _timeOfDayRegEx;
			}
		}
		
		public bool IsLocal;
		DateTime _editValue;
		
		public DateTime EditValue {
			get {
				// A partial time is padded with zeros, so "135" becomes 13:50 and "1" becomes
				// 10:00. The padded text is also written back to the field.
				if (_timeEdit.Text.Length != 4)
					_timeEdit.Text = _timeEdit.Text.PadRight(4, '0');
					
				if (_editValue != DateTime.MinValue) {
					var timeKind = (IsLocal) ? DateTimeKind.Local : DateTimeKind.Utc;
					_editValue =
						new DateTime(
							_editValue.Year, _editValue.Month, _editValue.Day,
							Convert.ToInt32(_timeEdit.Text.Substring(0, 2)), Convert.ToInt32(_timeEdit.Text.Substring(2, 2)), 0, timeKind
						);
					return _editValue;
				}

				// While unset, MinValue is returned whatever the time field holds.
				return DateTime.MinValue;
			}
			set {
				_editValue = value;
				if (value == DateTime.MinValue) {
					_dateEdit.Text = "";
					_timeEdit.Text = "";
					HideControls();
				}
				else {
					_dateEdit.Text = value.ToString("d MMM");
					_timeEdit.Text = value.ToString("HHmm");
					// A value whose millisecond is 999 shows its date with an empty time field,
					// and the getter then reads that time as 00:00.
					if (value.Millisecond == 999)
						_timeEdit.Text = "";

					ShowControls();
				}
			}
		}

		public DateTimeControl(Android.Content.Context context, Android.Util.IAttributeSet attrs)
			: base(context, attrs) {
			Android.Views.LayoutInflater inflater = (Android.Views.LayoutInflater)context.GetSystemService(Android.Content.Context.LayoutInflaterService);
			inflater.Inflate(Resource.Layout.logbookpro_control_datetime, this, true);

			_dateEdit = FindViewById<EditText>(Resource.Id.editTextDate);
			_timeEdit = FindViewById<EditText>(Resource.Id.editTextTime);
			_layoutControls = FindViewById<TableLayout>(Resource.Id.layoutDateTimeControls);
			_layoutTapToSet = FindViewById<TableLayout>(Resource.Id.layoutSetDateTime);

			var tapToSetButton = FindViewById<Button>(Resource.Id.setTimeButton);
			tapToSetButton.Click += (a, e) => {
				ShowControls();

				if (TapToSetClicked != null)
					TapToSetClicked(this);

				FocusTime();
			};

			var nextDayButton = FindViewById<Button>(Resource.Id.nextDayButton);
			nextDayButton.Click += (a, e) => {
				// Reading EditValue first folds the typed time into the value before a day is
				// added.
				EditValue = EditValue.AddDays(1);
			};

			var prevDayButton = FindViewById<Button>(Resource.Id.prevDayButton);
			prevDayButton.Click += (a, e) => {
				EditValue = EditValue.AddDays(-1);
			};

			var clearButton = FindViewById<Button>(Resource.Id.clearButton);
			clearButton.Click += (a, e) => {
				EditValue = DateTime.MinValue;
				HideControls();
			};

			_timeEdit.TextChanged += ValidateTimeOfDay;
		}

		void ValidateTimeOfDay(object sender, TextChangedEventArgs e) {
			var e1 = sender as EditText;
			if (e1 != null) {
				if (IsValidTimeOfDay(e1.Text)) {
					// ValueChanged is raised only for non-empty text that passes validation.
					if (!string.IsNullOrEmpty((e1.Text)) && ValueChanged != null)
						ValueChanged();
				}
				else {
					// Drops the character just typed. This assignment raises TextChanged again and
					// the shorter text is checked again: "24" pads to "2400", fails, and becomes
					// "2".
					e1.Text = e1.Text.Substring(0, e1.Text.Length - 1);
					e1.SetSelection(e1.Text.Length);
				}
			}
		}

		bool IsValidTimeOfDay(string timeValue) {
			if (string.IsNullOrEmpty(timeValue))
				return true;

			// Padding lets partial input be checked as it is typed: "2" becomes "2000" and passes,
			// "3" becomes "3000" and fails.
			return TimeOfDayRegex.IsMatch(timeValue.PadRight(4, Convert.ToChar("0")));
		}

		void ShowControls() {
			_layoutTapToSet.Visibility = Android.Views.ViewStates.Gone;
			_layoutControls.Visibility = Android.Views.ViewStates.Visible;
		}

		void HideControls() {
			_layoutTapToSet.Visibility = Android.Views.ViewStates.Visible;
			_layoutControls.Visibility = Android.Views.ViewStates.Gone;
		}

		void FocusTime() {
			_timeEdit.RequestFocus();
			var imm = (InputMethodManager)Context.GetSystemService(Android.Content.Context.InputMethodService);
			// Opens the soft keyboard, and selects any existing text so that typing replaces it.
			imm.ShowSoftInput(_timeEdit, ShowFlags.Implicit);
			if (!string.IsNullOrEmpty(_timeEdit.Text))
				_timeEdit.SelectAll();
		}
	}
}
