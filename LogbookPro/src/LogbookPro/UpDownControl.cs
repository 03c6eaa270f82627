/*
 * A numeric stepper that inflates an edit field with plus and minus buttons. EditValue reads blank
 * text as 0 and writes zero or negative values as blank text. The buttons step the value by one
 * through that property.
 */
using Android.Content;
using Android.Util;
using Android.Widget;
using System;
using Android.Views;
using Android.Text;

namespace LogbookPro
{
	class UpDownControl : TableLayout
	{
        readonly EditText _text;

        /// <summary>
        /// A non-numeric entry such as "abc" makes Convert.ToInt32 throw when the value is read.
        /// </summary>
        public int EditValue
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_text.Text))
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(_text.Text);
                }
            }
            set
            {
                // Since values of 0 or less are shown as blank and read back as 0, pressing minus
                // at 0 writes -1, which clears the field, and the value stays 0.
                if (value > 0)
                {
                    _text.Text = value.ToString();
                }
                else
                {
                    _text.Text = "";
                }
            }
        }

        public UpDownControl(Context context, IAttributeSet attrs) 
			: base (context, attrs)
		{
            LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
            inflater.Inflate(Resource.Layout.updown, this, true);

            var plusButton = FindViewById<Button>(Resource.Id.PlusButton);
            plusButton.Click += delegate { EditValue += 1; };

            var minusButton = FindViewById<Button>(Resource.Id.MinusButton);
            minusButton.Click += delegate { EditValue -= 1; };

            _text = FindViewById<EditText>(Resource.Id.TextValue);
        }       
	}
}
