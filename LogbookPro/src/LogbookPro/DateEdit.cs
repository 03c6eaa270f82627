/*
 * A date field: the inner button shows EditValue as "ddd MMM dd, yyyy" and passes its clicks on
 * through ButtonClicked, leaving date selection to the listener. The now button sets EditValue to
 * the current local time and then raises NowClicked.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace LogbookPro
{
	public class DateEdit : TableLayout
	{
		readonly Button editText;
		public ImageButton nowButton;
		DateTime _editValue;

		protected DateEdit(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer) { }
			
		public DateEdit(Context context)
			: base(context) { }
		
		/// <summary>
		/// Only this constructor inflates the layout and looks up editText and nowButton.
		/// </summary>
		public DateEdit(Context context, IAttributeSet attrs) : base(context, attrs) {
			LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
			inflater.Inflate(Resource.Layout.logbookpro_control_dateedit, this, true);

			editText = FindViewById<Button>(Resource.Id.dateEdit);
			nowButton = FindViewById<ImageButton>(Resource.Id.nowButton);
			nowButton.Click += (a, e) => {
				// The value is set before NowClicked is raised, so listeners read the new time.
				EditValue = DateTime.Now;
				if (NowClicked != null) { NowClicked(this, EventArgs.Empty); }
			};
			editText.Click += editText_Click;
		}

		public event EventHandler ButtonClicked;
		public event EventHandler NowClicked;
		
		public DateTime EditValue {
			get { return _editValue; }
			set {
				_editValue = value;
				editText.Text = value.ToString("ddd MMM dd, yyyy");
			}
		}

		private void editText_Click(object sender, EventArgs e) {
			// The inner button is passed on as sender, not this control.
			if (ButtonClicked != null) { ButtonClicked(sender, e); }
		}
	}
}
