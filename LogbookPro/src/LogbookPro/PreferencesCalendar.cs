/*
 * A settings screen for calendar integration wraps the preference list in a custom layout with a
 * toolbar and keeps each preference's summary and enabled state in step with the stored values.
 * OnResume refreshes the summaries and enabled states, then listens for preference changes until
 * OnPause. Turning on "calendar_enable" asks for calendar read/write permission through
 * Xamarin.Essentials. If it is granted, the calendar list is reloaded. If not, the checkbox is
 * unchecked and a dialog offers to open the app's system settings page. Permission results are
 * passed on to Xamarin.Essentials so its pending requests can finish.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using AndroidX.AppCompat.App;
using AndroidX.Core.Text;
using Java.Lang;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;
using static Android.App.Application;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using LinearLayout = Android.Widget.LinearLayout;
using Android.Net;
using Android.Views;
using System.Threading.Tasks;
using AndroidX.AppCompat.Widget;

namespace LogbookPro
{
	[Activity(
        Label            =  "Calendar Settings",
        Theme            =  "@style/LogbookProTheme.Settings",
        ScreenOrientation =ScreenOrientation.SensorPortrait,
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class PreferencesCalendar : PreferenceActivity, ISharedPreferencesOnSharedPreferenceChangeListener, View.IOnClickListener, AndroidX.Core.App.ActivityCompat.IOnRequestPermissionsResultCallback
	{
		/// <summary>
		/// Assigned in OnCreate from the preferences XML keys. The casts throw if a key is missing
		/// or has a different preference type.
		/// </summary>
		private EditTextPreference _reminderInterval        = null!;
		private ListPreference     _cals                    = null!;
		private CheckBoxPreference _useReminders            = null!;
		private CheckBoxPreference _enableCalendar          = null!;
		/// <summary>
		/// Assigned in SetContentView, not OnCreate, so it must not be read before the content view
		/// exists.
		/// </summary>
		private Toolbar            actionbar                = null!;
		private View               layout                   = null!;

		private LogbookProApplication App => (LogbookProApplication) Application;
		
		protected override void OnCreate(Bundle bundle) 
		{
			base.OnCreate(bundle);
			Xamarin.Essentials.Platform.Init(this, bundle);

			AddPreferencesFromResource(Resource.Xml.preferencescalendar);
			_reminderInterval   = (EditTextPreference) PreferenceScreen.FindPreference("calendar_reminder_interval");
			_useReminders       = (CheckBoxPreference) PreferenceScreen.FindPreference("calendar_usereminders");
			_enableCalendar     = (CheckBoxPreference) PreferenceScreen.FindPreference("calendar_enable");
			_cals               = (ListPreference)     PreferenceScreen.FindPreference("cal_list");
			// Precondition: actionbar must already have been assigned by SetContentView. Otherwise
			// this dereferences the null-forgiven field.
			actionbar.TitleFormatted = HtmlCompat.FromHtml(string.Format("<font color='#ffffff'>{0}</font>", Title), HtmlCompat.FromHtmlModeLegacy);
		}

		public override void SetContentView(int layoutResID)
		{
			// Inflating against a throwaway LinearLayout with attach false resolves the root's
			// layout parameters without adding it to any parent.
			layout        = (LinearLayout)LayoutInflater.From(this)!.Inflate(Resource.Layout.preferences_layout, new LinearLayout(this), false)!;
			actionbar     = layout.FindViewById<Toolbar>(Resource.Id.action_bar)!;
			actionbar.SetNavigationOnClickListener(this);

			ViewGroup? contentframe = (ViewGroup?) layout.FindViewById(Resource.Id.content_frame);
			// The requested layout is attached inside content_frame, so the preference list sits
			// below the toolbar rather than replacing it.
			LayoutInflater.From(this)?.Inflate(layoutResID, contentframe, true);
			Window?.SetContentView(layout);
		}

		/// <summary>
		/// The only listener registered with this activity is the toolbar navigation button, so any
		/// click here closes the screen.
		/// </summary>
		public void OnClick(View v) 
    	{
			Finish();
    	}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			if(item.ItemId == Android.Resource.Id.Home)
			{
				Finish();
			}
			return base.OnOptionsItemSelected(item);
		}

    	protected override void OnResume()
		{
			base.OnResume();
     		
			SetReminderIntervalSummary();
			SetCalendar();
			SetState();

			// Registered here and removed in OnPause, so changes are handled only while the screen
			// is in the foreground.
			PreferenceScreen.SharedPreferences!.RegisterOnSharedPreferenceChangeListener(this);
		}

   		protected override void OnPause()
		{
    		base.OnPause();
    		PreferenceScreen.SharedPreferences!.UnregisterOnSharedPreferenceChangeListener(this);
  		}
		
		/// <summary>
		/// This is async void, so the awaits below resume after the callback has returned.
		/// Exceptions thrown here are swallowed by the empty catch.
		/// </summary>
		public async void OnSharedPreferenceChanged(ISharedPreferences? sharedPreferences, string? key)
		{ 
			try
			{
				switch (key)
				{
					case "calendar_reminder_interval":
						SetReminderIntervalSummary();
						break;
						
					case "cal_list":
						SetCalendar(); 
						break;
					
					case "calendar_usereminders":
						SetState();
						break;

					case "calendar_enable":
						// Only the switch to true is handled. Unchecking needs no permission work.
						if (sharedPreferences!.GetBoolean(key, false))
						{
							if(await RequestCalendarPermissions() == PermissionStatus.Granted)
							{
								App.Calendar = null;
                                // Entries and values both use the same sorted names, so the stored
                                // "cal_list" value is the calendar name shown in the summary.
                                _cals.SetEntries(App.Calendar.SortedCalendarNames.ToArray());
								_cals.SetEntryValues(App.Calendar.SortedCalendarNames.ToArray());
								SetState();
							}
							else
							{
								((TwoStatePreference) _enableCalendar).Checked = false;
								new AlertDialog.Builder(this)
								.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
								.SetTitle("Calendar Permissions")
								.SetMessage("Logbook Pro does not have permission to use the Calendar. You will need to allow this in the Device Settings > Apps > Logbook Pro > Permissions area. Would you like to open that now?")
								.SetCancelable(true)
								.SetNegativeButton("No", (a, e) => {})
								.SetPositiveButton("Yes",(a, e) => { this.StartActivity(new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName))); })
								.Show();
							}
						}

						break;
				} 
			}
			catch
			{}
		}
		
		/// <summary>
		/// Only checks permission status and never prompts. Without permission, it unchecks
		/// "calendar_enable" and leaves the other preferences' Enabled flags unchanged.
		/// </summary>
		private async void SetState()
		{
			PermissionStatus status = await Permissions.CheckStatusAsync<ReadWriteCalendarPermission>();
			if(status == PermissionStatus.Granted)
			{
				_reminderInterval.Enabled		= ((TwoStatePreference) _enableCalendar).Checked;
				_useReminders.Enabled           = ((TwoStatePreference) _enableCalendar).Checked;
				_cals.Enabled			        = ((TwoStatePreference) _enableCalendar).Checked;
			}
			else
			{
				((TwoStatePreference) _enableCalendar).Checked = false;
			}
		}

		private void SetReminderIntervalSummary()
		{
			// Example: with nothing stored, the default "120" gives the summary "120 minutes". A
			// stored empty string shows the prompt text instead.
			string interval                     = PreferenceScreen.SharedPreferences!.GetString("calendar_reminder_interval", "120");
			_reminderInterval.Summary           = (string.IsNullOrEmpty(interval) ? "Reminder (minutes) prior to event" : interval + " minutes");
		}
		
		private void SetCalendar()
		{
            string cal = PreferenceScreen.SharedPreferences!.GetString("cal_list", "");
            _cals.Summary = string.IsNullOrEmpty(cal) ? "Select the calendar to integrate with" : cal;
		}

		/// <summary>
		/// The system request runs only when the current status isn't Granted, so users who already
		/// granted access see no dialog.
		/// </summary>
		private async Task<PermissionStatus> CheckAndRequestPermissionAsync<T>(T permission) where T : BasePermission
		{
			PermissionStatus status = await permission.CheckStatusAsync();
			if (status != PermissionStatus.Granted)
				status = await permission.RequestAsync();

			return status;
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            // Xamarin.Essentials needs this call to complete the RequestAsync task that
            // RequestCalendarPermissions is awaiting.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

		private async Task<PermissionStatus> RequestCalendarPermissions()
		{
			PermissionStatus status = await CheckAndRequestPermissionAsync(new ReadWriteCalendarPermission());

			return status;
		}
	}
}
