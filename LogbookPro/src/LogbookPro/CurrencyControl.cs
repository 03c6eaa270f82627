/*
 * A currency entry field that reformats itself after every change. It takes the digits from the
 * text, scales them by the culture's currency decimal digits, and writes the amount back as a "C"
 * formatted string. The EditValue setter detaches the text handler while it writes and reattaches
 * it afterwards, so its own change does not loop back into the handler.
 */
using System;
using GaldaBex.Logging.Lite;

namespace LogbookPro
{
	class CurrencyControl : Android.Widget.TableLayout
	{
		readonly Android.Widget.EditText _text;

		public decimal EditValue {
			get {
				if (string.IsNullOrWhiteSpace(_text.Text))
					return 0;

				return GetAmountFromString(_text.Text);
			}
			set {
				_text.AfterTextChanged -= EditText_AfterTextChanged;
				if (value > 0) {
					// Only positive amounts are shown. Zero or negative values leave the field
					// empty, and the getter returns 0 for an empty field.
					_text.Text = value.ToString("C");
				}
				else {
					_text.Text = "";
				}

				// Keeps the cursor at the end so digits typed next are appended, which the
				// shifting scale relies on.
				_text.SetSelection(_text.Text.Length);
				_text.AfterTextChanged += EditText_AfterTextChanged;
			}
		}

		public CurrencyControl(Android.Content.Context context, Android.Util.IAttributeSet attrs)
			: base(context, attrs) {
			Android.Views.LayoutInflater inflater = (Android.Views.LayoutInflater)context.GetSystemService(Android.Content.Context.LayoutInflaterService);
			inflater.Inflate(Resource.Layout.logbookpro_control_currency, this, true);

			_text = FindViewById<Android.Widget.EditText>(Resource.Id.editText);

			_text.AfterTextChanged -= EditText_AfterTextChanged;
			// Removing the handler before adding it keeps a single subscription.
			_text.AfterTextChanged += EditText_AfterTextChanged;
		}

		decimal GetAmountFromString(string text) {
			// Callers pass only non-blank text here.
			if (text.Length == 0) { return 0; }

			var result = "";
			foreach (char c in text) {
				if (char.IsDigit(c))
					result += c.ToString();
			}
			if (string.IsNullOrEmpty(result))
				return 0;

			// Digits only, divided by ten to the power of the culture's currency decimal digits.
			// In a two-decimal culture, typing 1, 2, 3, 4 shows 0.01,
			// 0.12, 1.23, 12.34. Too many digits for decimal makes Parse throw, and the handler
			// logs it.
			decimal divisor = 1;
			for (int i = 0; i < System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalDigits; i++)
				divisor *= 10;
			return decimal.Parse(result) / divisor;
		}

		void EditText_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e) {
			try {
				if (!string.IsNullOrWhiteSpace(_text.Text))
					EditValue = GetAmountFromString(_text.Text);

			}
			catch (Exception xx) { Logger.LogException(xx.Message, xx, "CurrencyControl_AfterTextChanged"); }
		}
	}
}
