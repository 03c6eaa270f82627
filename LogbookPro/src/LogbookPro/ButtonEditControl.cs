/*
 * A text field paired with an image button: when the field has text the button clears it, and when
 * it is empty the button raises ButtonClicked so a listener can fill it. Each user edit is reduced
 * to its digits by GetAmountFromString, read as an amount with one decimal place, and written back
 * through EditValue. The setter raises _suppressEvents so that its own change to the text does not
 * re-enter the text handler. The button shows DeleteImage while text is present and ButtonImage
 * (the copy image by default) while the field is empty. ValueChanged fires after each user edit,
 * and Focused fires when the field gains focus.
 */
using System;
using AndroidX.Core.Content.Resources;
using GaldaBex.Logging.Lite;

namespace LogbookPro
{
	class ButtonEditControl : Android.Widget.TableLayout
	{
		public delegate void ButtonClickedEventHandler(ButtonEditControl control);
		public delegate void ValueChangedEventHandler(ButtonEditControl control);
		public delegate void FocusedEventHandler(ButtonEditControl control);

		public event ButtonClickedEventHandler ButtonClicked;
		public event ValueChangedEventHandler ValueChanged;
		public event FocusedEventHandler Focused;

		readonly Android.Widget.EditText _text;
		readonly Android.Widget.ImageButton _button;
		readonly Android.Graphics.Drawables.Drawable CopyImage, DeleteImage;

		bool _suppressEvents;
		Android.Graphics.Drawables.Drawable _buttonImage;

		public decimal EditValue {
			get {
				if (string.IsNullOrWhiteSpace(_text.Text))
					return 0;
					
				// Parses the displayed text with the current culture. Text written by the setter
				// is in "N1" form, for example "12.3".
				return Convert.ToDecimal(_text.Text);
			}
			set {
				// AfterTextChanged checks this flag, so the write below does not call the setter
				// again through that handler.
				_suppressEvents = true;
				// Zero and negative values show as an empty field, which the getter then reads
				// back as 0.
				_text.Text = value > 0 ? value.ToString("N1") : "";
				if (!string.IsNullOrWhiteSpace(_text.Text)) {
					// Puts the cursor at the end so the next typed digit is appended.
					_text.SetSelection(_text.Text.Length);
					_button.SetImageDrawable(DeleteImage);
				}
				else { 
					_button.SetImageDrawable(ButtonImage);
				}
				_suppressEvents = false;
			}
		}

		public Android.Graphics.Drawables.Drawable ButtonImage {
			get {
				if (_buttonImage == null)
					{ _buttonImage = CopyImage; }
				return _buttonImage;
			}
			set {
				_buttonImage = value;
				_button.SetImageDrawable(value);
			}
		}

		public ButtonEditControl(Android.Content.Context context, Android.Util.IAttributeSet attrs)
			: base(context, attrs) {
			CopyImage = ResourcesCompat.GetDrawable(Resources, Resource.Drawable.logbookpro_copy511, null);
			DeleteImage = ResourcesCompat.GetDrawable(Resources, Resource.Drawable.logbookpro_clear511, null);
					
			Android.Views.LayoutInflater inflater = (Android.Views.LayoutInflater)context.GetSystemService(Android.Content.Context.LayoutInflaterService);
			inflater.Inflate(Resource.Layout.logbookpro_control_buttonedit, this, true);

			_text = FindViewById<Android.Widget.EditText>(Resource.Id.editText);
			_button = FindViewById<Android.Widget.ImageButton>(Resource.Id.button);

			_button.Click += Button_Click;
			_text.AfterTextChanged += EditText_AfterTextChanged;
			_text.FocusChange += _text_FocusChange;
		}

		private void _text_FocusChange(object sender, Android.Views.View.FocusChangeEventArgs e) {
			if (_text.HasFocus && Focused != null)
				Focused.Invoke(this);
		}

		/// <summary>
		/// Keeps only the digits and treats the last one as tenths. Typing 1, 2, 3 gives "1" → 0.1,
		/// then "0.12" → digits "012" → 1.2, then "1.23" → "123" → 12.3. If TryParse fails, for
		/// example on too many digits, the result is 0.
		/// </summary>
		static decimal GetAmountFromString(string text) {
			if (string.IsNullOrWhiteSpace(text) || text.Length == 0) { return 0; }

			var result = "";
			foreach (char c in text)
			{
				if (char.IsDigit(c))
					result += c.ToString();
			}
			if (string.IsNullOrEmpty(result))
				return 0;

			decimal currencyAmount;
			decimal.TryParse(result, out currencyAmount);
			return (currencyAmount) / 10;
		}

		void EditText_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e) {
			// Returns early for text set by the EditValue setter.
			if (_suppressEvents) { return; }

			try
			{
				if (!string.IsNullOrWhiteSpace(_text.Text))
				{
					// The setter reformats the text and sets the button image while events are
					// suppressed, so the handler does not run again.
					EditValue = GetAmountFromString(_text.Text);
					if (ValueChanged != null)
						ValueChanged.Invoke(this);
				}
				else {
					_button.SetImageDrawable(ButtonImage);
					if (ValueChanged != null)
						ValueChanged.Invoke(this);
				}
			}
			catch (Exception xx) { Logger.LogException(xx.Message, xx, "ButtonEditControl_AfterTextChanged"); }
		}

		void Button_Click(object sender, EventArgs e) {
			if (!string.IsNullOrWhiteSpace(_text.Text))
			{
				// Clearing the text runs AfterTextChanged, which also raises ValueChanged for the
				// now-empty field.
				_text.Text = "";
				_button.SetImageDrawable(ButtonImage);
				_text.RequestFocus();
			}
			else {
				if (ButtonClicked != null)
					ButtonClicked.Invoke(this);
				// If the listener filled the field, the button switches to the delete image.
				if (!string.IsNullOrWhiteSpace(_text.Text))
					_button.SetImageDrawable(DeleteImage);
			}
		}
	}
}
