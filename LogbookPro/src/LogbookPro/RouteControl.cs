/*
 * A layout that inflates a waypoint row holding an editable waypoint ID and an info button. The
 * EditText is exposed through Editor, and button clicks are re-raised through ButtonClicked with
 * the original sender.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using Java.Lang;

namespace LogbookPro
{
	class RouteControl : TableLayout
	{
        EditText _editText;
        public EditText Editor
        {
            get { return _editText; }
        }

        ImageButton _button;

        public event EventHandler ButtonClicked;

		public RouteControl(Context context, IAttributeSet attrs) 
			: base (context, attrs)
		{
            LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
            inflater.Inflate(Resource.Layout.waypoint_row, this, true);

            _editText = FindViewById<EditText>(Resource.Id.WaypointId);
            _button = FindViewById<ImageButton>(Resource.Id.InfoButton);

            _button.Click += Button_Click;
        }

        /// <summary>
        /// With no subscribers, clicks are ignored. Otherwise subscribers get the ImageButton as
        /// sender, not this control.
        /// </summary>
        private void Button_Click(object sender, System.EventArgs e)
        {
            if (ButtonClicked != null)
            {
                ButtonClicked(sender, e);
            }
        }

        public void HideRouteButton()
        {
            _button.Visibility = ViewStates.Gone;
        }
    }
}
