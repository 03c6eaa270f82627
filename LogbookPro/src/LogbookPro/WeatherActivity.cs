/*
 * A weather lookup screen. The user enters comma-separated station codes, and DoSearch sends them
 * to the app service and prepends the UTF-8 reply to App.WeatherData, which the results view
 * shows. The entry text is kept in App.Settings.LastWeatherSearchData across pause and resume.
 * ButtonStatus keeps the buttons and options menu enabled in step with the entry and the results.
 * The nearest-airport button asks for location permission and subscribes once to the base class's
 * GetLocationCompleted. The code picked from the service reply is then appended to the entry, and
 * today's pending flight fixes can be loaded from the menu.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using GaldaBex.Logging.Lite;
using GaldaBex.Extensions;
using static GaldaBex.Services.AppService;
using Xamarin.Essentials;

namespace LogbookPro
{
	[Activity(Label = "Weather", ParentActivity = typeof(MainActivity), WindowSoftInputMode = Android.Views.SoftInput.StateVisible)]
	public class WeatherActivity : BaseActivity
	{
		EditText _icaos;
		TextView _results, _progressText;
		Button _searchButton, _clearButton;
		ProgressBar _spinner;
		ImageButton _nearestAirport;

		List<string> _pendingRoutes;

		bool isConnected;

		protected override void OnCreate(Bundle bundle) {
			base.OnCreate(bundle);

			// Xamarin.Essentials permission results are passed back to it in
			// OnRequestPermissionsResult below.
			Xamarin.Essentials.Platform.Init(this, bundle);

			SetContentView(Resource.Layout.logbookpro_activity_fliteweather);
			rootLayout = FindViewById<LinearLayout>(Resource.Id.layoutRoot);

			var commonToolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.commonToolbar);
			SetSupportActionBar(commonToolbar);
			SupportActionBar.SetDisplayHomeAsUpEnabled(true);

			try {
				_icaos = FindViewById<EditText>(Resource.Id.textICAO);
				_results = FindViewById<TextView>(Resource.Id.textResults);
				_searchButton = FindViewById<Button>(Resource.Id.buttonSearch);
				_clearButton = FindViewById<Button>(Resource.Id.buttonClear);
				_progressText = FindViewById<TextView>(Resource.Id.textProgress);
				_spinner = FindViewById<ProgressBar>(Resource.Id.spinner);
				_nearestAirport = FindViewById<ImageButton>(Resource.Id.buttonNearestAirport);
				_nearestAirport.Click += Nearby_ButtonClicked;

				// The nearest-airport button appears only when a location manager exists and the
				// user has location services turned on.
				if (App.HasLocationManager && App.Settings.UseLocationServices)
					{ _nearestAirport.Visibility = Android.Views.ViewStates.Visible; }
				else
					{ _nearestAirport.Visibility = Android.Views.ViewStates.Gone; }

				_icaos.TextChanged += Icaos_TextChanged;
				_clearButton.Click += ClearButton_Click;
				_searchButton.Click += (a, e) => { DoSearch(); };

				if (!string.IsNullOrWhiteSpace(App.Settings.LastWeatherSearchData))
					{ _icaos.Text = App.Settings.LastWeatherSearchData; }

				_icaos.EditorAction += _icaos_EditorAction;

				// Sets the enabled states from the restored text before the first menu draw.
				ButtonStatus();
				_icaos.RequestFocus();

				ShowFirstTimeMessage();
			}
			catch (Exception xx) {
				Logger.LogException(xx.Message, xx, "OnCreate");
			}
		}

		private void _icaos_EditorAction(object sender, TextView.EditorActionEventArgs e) {
			// Keyboard actions other than Go are left unhandled, so default behavior applies.
			e.Handled = false;
			if (e.ActionId == ImeAction.Go) {
				DoSearch();
				e.Handled = true;
			}
		}

		protected override void OnResume() {
			base.OnResume();
			if (_results != null) {
				// Results come from App.WeatherData, so searches survive leaving and reopening
				// this screen.
				_results.Text = App.WeatherData;
			}

			// Restores the text saved in OnPause, replacing whatever the field held.
			_icaos.Text = App.Settings.LastWeatherSearchData;
			ButtonStatus();
		}

		protected override void OnPause() {
			base.OnPause();
			App.Settings.LastWeatherSearchData = _icaos.Text;

			if (App.HasLocationManager) {
				// Detaches the location callback and stops locating while paused.
				// Nearby_ButtonClicked subscribes again on the next tap.
				GetLocationCompleted -= WeatherActivity_GetLocationCompleted;
				StopLocating();
				rootLayout = null;
			}
		}

		private void ClearButton_Click(object sender, EventArgs e) {
			ClearResults();
		}

		private void ClearResults() {
			new AndroidX.AppCompat.App.AlertDialog.Builder(this)
					.SetTitle("Clear Results")
					.SetMessage("Clear stored weather results?")
					.SetCancelable(true)
					.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon)
					.SetPositiveButton("Yes", (a, e) => {
						_results.Text = "";
						// Clears the stored copy as well, otherwise OnResume would bring the
						// results back.
						App.WeatherData = "";
						_icaos.SelectAll();
						ButtonStatus();
					})
					.SetNegativeButton("No", (a, e) => { })
					.Show();
		}

		void Icaos_TextChanged(object sender, Android.Text.TextChangedEventArgs e) {
			if (!string.IsNullOrWhiteSpace(_icaos.Text)) {
				// automatically insert a comma when typing two spaces in a row						
				if (_icaos.Text.Contains("  ")) {
					// Also strips periods and trims, so "KRIC  KIAD" becomes "KRIC,KIAD". The
					// assignment raises this handler again, but the text then has no double space.
					_icaos.Text = _icaos.Text.Replace(".", "").Replace("  ", ",")?.Trim();
					_icaos.SetSelection(_icaos.Text.Length);
				}
			}

			ButtonStatus();
		}

		public override bool OnCreateOptionsMenu(Android.Views.IMenu menu) {
			MenuInflater.Inflate(Resource.Menu.menu_weather, menu);
			// Called directly so the items have their enabled states as soon as the menu is
			// created.
			OnPrepareOptionsMenu(menu);
			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnPrepareOptionsMenu(Android.Views.IMenu menu) {
			var doSearch = menu.FindItem(Resource.Id.action_searchFlight);
			var copyToClipboard = menu.FindItem(Resource.Id.action_copy);
			var pendingFlights = menu.FindItem(Resource.Id.action_pendingFlights);
			var clearResults = menu.FindItem(Resource.Id.action_clear);

			string icaoText = _icaos.Text?.Trim().Replace(",", "");
			// Same rule as ButtonStatus: more than two characters after trimming and removing
			// commas, so "KR" is disabled and "KRI" enabled.
			doSearch.SetEnabled(!string.IsNullOrWhiteSpace(icaoText) && icaoText.Length > 2);
			copyToClipboard.SetEnabled(!string.IsNullOrWhiteSpace(_results.Text));
			clearResults.SetEnabled(!string.IsNullOrWhiteSpace(_results.Text));
			// While the cached list is empty, each menu preparation queries DBHelper again.
			pendingFlights.SetEnabled(PendingRoutes.Count > 0);

			return base.OnPrepareOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(Android.Views.IMenuItem item) {
			if (item.ItemId == Resource.Id.action_copy) {
				CopyToClipboard();
				return true;
			}

			if (item.ItemId == Resource.Id.action_clear) {
				ClearResults();
				return true;
			}

			if (item.ItemId == Resource.Id.action_searchFlight) {
				DoSearch();
				return true;
			}

			if (item.ItemId == Resource.Id.action_pendingFlights) {
				LoadPendingRoutes();
				return true;
			}

			return base.OnOptionsItemSelected(item);
		}

		private void CopyToClipboard() {
			var clipboard = (ClipboardManager)GetSystemService(Context.ClipboardService);
			clipboard.Text = _results.Text;
			Toast.MakeText(this, "Weather results copied to clipboard", ToastLength.Short).Show();
		}

		void ShowFirstTimeMessage() {
			if (!App.Settings.ShownOneTimeWeatherInstructions) {
				App.Settings.ShownOneTimeWeatherInstructions = true;
				ShowAlert("Tips", "Enter one or multiple ICAO's to retrieve METAR and TAF.\ni.e. KRIC,KIAD,KDFW\n\nTap top right button, if available, to import today's pending flight destinations.\n\nTap spacebar twice for a comma.");
			}
		}

		void ButtonStatus() {
			string icaoText = _icaos.Text?.Trim().Replace(",", "");
			_searchButton.Enabled = !string.IsNullOrWhiteSpace(icaoText) && icaoText.Length > 2;
			_clearButton.Enabled = !string.IsNullOrWhiteSpace(_results.Text);

			// force a change to the options menu state
			this.InvalidateOptionsMenu();
		}

		#region Pending Routes

		List<string> PendingRoutes {
			get {
				// Only a non-empty list is cached, so an empty result is fetched again on the next
				// access.
				if (_pendingRoutes != null && _pendingRoutes.Count > 0)
					return _pendingRoutes;

				_pendingRoutes = DBHelper.GetTodaysPendingFlightFixes();
				return _pendingRoutes;
			}
		}

		void LoadPendingRoutes() {
			try {
				if (PendingRoutes.Count > 0) {
					// Replaces the entry with the fixes joined by commas.
					_icaos.Text = string.Join(",", PendingRoutes);
					ButtonStatus();
				}
			}
			catch (Exception xx) { Logger.LogException(xx.Message, xx, "LoadPendingRoutes"); }
		}

		#endregion

		/// <summary>
		/// Shows either the progress text and spinner or the results view, never both.
		/// </summary>
		void SetProgress(bool show) {
			if (show) {
				_results.Visibility = Android.Views.ViewStates.Gone;
				_progressText.Visibility = Android.Views.ViewStates.Visible;
				_spinner.Visibility = Android.Views.ViewStates.Visible;
			}
			else {
				_progressText.Visibility = Android.Views.ViewStates.Gone;
				_spinner.Visibility = Android.Views.ViewStates.Gone;
				_results.Visibility = Android.Views.ViewStates.Visible;
			}
		}


		async void DoSearch() {
			var icaoText = _icaos.Text?.Trim().Replace(",", "");
			if (string.IsNullOrWhiteSpace(icaoText) || icaoText.Length < 3)
				return;

			SetProgress(true);
			// ButtonStatus in the finally block enables search again.
			_searchButton.Enabled = false;

			HideKeyboard(_icaos);

			var validStations = new List<string>();
			var results = string.Format("Unable to retrieve weather for {0}", _icaos.Text);

			// The stations are the entry split on commas by the extension method.
			validStations = _icaos.Text.ToListFromCommaDelim();

			isConnected = App.IsConnected;

			try {
				if (!isConnected) {
					// Offline, no request is sent and the results stay as they were.
					ShowNoInternetAlert();
				}
				else {
					var svc = WCFServices.GetAppService();
					var reply = await svc.GetWeatherAsyncT(validStations.ToArray());
					svc.CloseAsync();
					var data = Encoding.UTF8.GetString(reply);
					if (!string.IsNullOrWhiteSpace(data)) {
						results = data;
						// The newest reply goes on top, so results pile up newest first until
						// cleared.
						App.WeatherData = results + App.WeatherData;
						_results.Text = App.WeatherData;
					}
				}
			}
			catch (Exception xx) { Logger.LogException(xx.Message, xx, "DoSearch_2"); }
			finally {
				// Runs even if the request throws, so the spinner never stays up.
				SetProgress(false);
				ButtonStatus();
			}
		}

		#region Location

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) {
			// Forwarding lets pending Xamarin.Essentials permission requests complete.
			Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		async void Nearby_ButtonClicked(object sender, EventArgs e) {
			var status = await CheckAndRequestLocationPermissions();
			if (status == PermissionStatus.Granted) {
				ShowLocatingDialog();
				// Subscribing before UpdateLocation makes sure the completion reaches this
				// handler, which then unsubscribes itself.
				GetLocationCompleted += WeatherActivity_GetLocationCompleted;
				UpdateLocation();
			}
			else {
				ShowAlertToSetLocationPermissions();
			}
		}

		async void WeatherActivity_GetLocationCompleted() {
			// Unsubscribes at once so each button tap gets a single callback.
			GetLocationCompleted -= WeatherActivity_GetLocationCompleted;

			// With no location, only the dialog is closed and nothing is added to the entry.
			if (!HasLocation) {
				if (IsShowingLocationDialog)
					HideLocatingDialog();

				return;
			}

			// Reset so that an offline or failed lookup leaves an empty code, which AddFixToRoute
			// ignores.
			nearbyAirport = "";

			isConnected = App.IsConnected;
			try {
				if (isConnected) {
					var svc = WCFServices.GetAppService();
					var reply = await svc.GetNearestAirportAsyncT(CurrentLocation.Latitude, CurrentLocation.Longitude);
					svc.CloseAsync();

					// Only the first row of the "airport" table is used, and only the code columns
					// it actually has.
					var dsNearby = reply.FromByteArray();
					if (dsNearby != null && dsNearby.Tables["airport"] != null && dsNearby.Tables["airport"].Rows.Count > 0) {
						var dt = dsNearby.Tables["airport"];
						var row = dsNearby.Tables["airport"].Rows[0];

						string icao = null;
						string iata = null;
						string faa = null;

						if (dt.Columns.Contains("icao"))
							icao = row["icao"].ToString();

						if (dt.Columns.Contains("iata"))
							iata = row["iata"].ToString();

						if (dt.Columns.Contains("faa"))
							faa = row["faa"].ToString();

						// Default order is IATA, then ICAO, then FAA, which may end up null if the
						// faa column is missing.
						if (!string.IsNullOrWhiteSpace(iata))
							nearbyAirport = iata;
						else if (!string.IsNullOrWhiteSpace(icao))
							nearbyAirport = icao;
						else
							nearbyAirport = faa;

						// The user's preference overrides the default only when that code is
						// non-empty; IATA prefers IATA. For iata "RIC", icao "KRIC" and pref ICAO, the
						// result is "KRIC". For pref FAA with an empty faa, it stays "RIC".
						var pref = App.Settings.NearbyAirportPref;
						if (pref == NearbyAirportPriority.IATA && !string.IsNullOrWhiteSpace(iata))
							nearbyAirport = iata;
						else if (pref == NearbyAirportPriority.ICAO && !string.IsNullOrWhiteSpace(icao))
							nearbyAirport = icao;
						else if (pref == NearbyAirportPriority.FAA && !string.IsNullOrWhiteSpace(faa))
							nearbyAirport = faa;
					}
				}
			}
			catch (Exception xx) { Logger.LogException(xx.Message, xx, "GetLocationCompleted"); }

			IsLocating = false;
			AddFixToRoute(nearbyAirport);

			if (IsShowingLocationDialog)
				HideLocatingDialog();
		}

		#endregion

		void AddFixToRoute(string fix) {
			if (!string.IsNullOrWhiteSpace(fix)) {
				var route = _icaos.Text?.Trim();
				// A plain substring check, so with "KRIC" already listed, "RIC" is reported as
				// already present.
				if (route.IndexOf(fix) > -1) {
					ShowToast("Airport already in list");
					return;
				}

				string newRoute;
				// A comma is added only when the route does not already end with one: "KRIC" plus
				// "KIAD" gives "KRIC,KIAD", and "KRIC," gives the same.
				if (string.IsNullOrWhiteSpace(route))
					newRoute = fix;
				else if (route.EndsWith(","))
					newRoute = route + fix;
				else
					newRoute = string.Format("{0},{1}", route, fix);

				_icaos.Text = newRoute;
			}
		}
	}
}
