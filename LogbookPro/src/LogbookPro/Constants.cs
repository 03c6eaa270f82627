/*
 * Gathers the app's fixed values in one class: display strings for option choices, string keys for
 * settings, and integer ids for menu items, dialogs, activity results and permission requests. It
 * also holds the in-app purchase product ids. Every member is a constant, so each value is the
 * same wherever it is used, and comparisons against them go by exact text or number. Ids are
 * distinct within each integer group, while separate groups reuse the same small numbers. The
 * purchase lists are built by joining the single product ids, so they follow any change to those
 * ids.
 */
namespace LogbookPro
{

	public class Constants
	{
		/// <summary>
		/// Code comparing against these labels must use the identical text, including the asterisks
		/// and spaces in FILTER_AUTO.
		/// </summary>
		public const string DO_NOTHING = "Do Nothing";
		public const string APPEND_REMARKS = "Append in Remarks";
		public const string FILTER_AUTO = "*** Auto (Recommended) ***";

		public const int NEW_LOG_ID = -999;

		/// <summary>
		/// Each KEY_ value is a distinct string; two keys with the same text would address the same
		/// entry wherever they serve as lookup keys.
		/// </summary>
		public const string KEY_UPDATE_NOTIFY = "notifyupdates";
		public const string KEY_DISABLE_BACK_PROMPT = "disable_back_prompts";

		public const string KEY_PASSWORD = "security_password";
		public const string KEY_PASSWORD_CONFIRM = "security_password_confirm";

		public const string KEY_USE_FACEBOOK = "use_facebook";
		public const string KEY_USER_TWITTER = "use_twitter";

		public const string KEY_AFFILIATE_ID = "affiliate_id";

		/// <summary>
		/// The FL_ and SI_ default-type and default-ident keys differ only in prefix, as in
		/// "fl_defaulttype" and "si_defaulttype".
		/// </summary>
		public const string KEY_FL_DEFAULT_TYPE = "fl_defaulttype";
		public const string KEY_FL_DEFAULT_IDENT = "fl_defaultident";

		public const string KEY_ENABLE_DIAGNOSTICS = "diagnostics_enable";
		public const string KEY_HIDEFABONSCROLL = "hidefabonscroll";
		public const string KEY_ENABLE_FULL_SCREEN = "enablefullscreen";
		public const string KEY_HIDENAVBAR = "hidenavbar";
		public const string KEY_APPTHEME = "app_theme";
		public const string KEY_HIDEPURGEBUTTONS = "hidepurgebuttons";
		public const string KEY_HIDEENDORSEMENTS = "hideendorsements";

		public const string KEY_ACCOUNTID = "account_id";
		public const string KEY_ACCOUNTUSERNAME = "account_username";
		public const string KEY_SYNC_ON_START = "sync_onstart";
		public const string KEY_SYNC_ON_EXIT = "sync_onexit";
		public const string KEY_SYNC_AUTO = "sync_automatically";
		public const string KEY_SYNC_PENDING = "sync_pending";
		public const string KEY_SORT_CERTIFICATES = "sort_certificates";
		public const string KEY_SORT_RATINGS = "sort_ratings";
		public const string KEY_SORT_HISTORY = "sort_history";
		public const string KEY_SORT_FLIGHTS = "sort_flights";

		/// <summary>
		/// KEY_CALENDAR_LIST uses the shorter text "cal_list" rather than the calendar_ prefix, so
		/// a search by prefix misses it.
		/// </summary>
		public const string KEY_CALENDAR_ENABLE = "calendar_enable";
		public const string KEY_CALENDAR_USE_REMINDERS = "calendar_usereminders";
		public const string KEY_CALENDAR_REMINDER_INTERVAL = "calendar_reminder_interval";
		public const string KEY_CALENDAR_LIST = "cal_list";

		public const string KEY_ENABLE_AUTOFILL = "enableautofill";
		public const string KEY_ENABLE_AUTONIGHT = "enableautonight";
		public const string KEY_ENABLE_AUTONIGHT_LANDING = "enableautonightlanding";
		public const string KEY_USE_ERRORCHECKING = "useerrorchecking";
		public const string KEY_RECALL_LAST_DATE = "recalllastdate";
		/// <summary>
		/// KEY_RECALL_LAST_AIRCRAFT_TYPE's text is "recalllastaircraft", without the word type, so
		/// name and text differ.
		/// </summary>
		public const string KEY_RECALL_LAST_AIRCRAFT_TYPE = "recalllastaircraft";
		public const string KEY_RECALL_LAST_AIRCRAFT_IDENT = "recalllastident";
		public const string KEY_RECALL_CUSTOM_TEXT = "recallcustomtext";
		public const string KEY_RECALL_LAST_ROUTE = "recalllastroute";
		public const string KEY_START_WITH_LAST_FIX = "startwithlastfix";

		/// <summary>
		/// The interval keys are bare words with no group prefix, such as "outtoin", so their text
		/// must not collide with any other key.
		/// </summary>
		public const string KEY_DURATION_CALC = "durationcalc";
		public const string KEY_USE_INTERVALS = "useintervals";
		public const string KEY_INTERVAL_OUT_TO_TAKEOFF = "outtotakeoff";
		public const string KEY_INTERVAL_TAKEOFF_TO_LANDING = "takeofftolanding";
		public const string KEY_INTERVAL_LANDING_TO_IN = "landingtoin";
		public const string KEY_INTERVAL_OUT_TO_IN = "outtoin";
		public const string KEY_INTERVAL_NEXT_FLIGHT = "nextflight";

		public const string KEY_USE_LOCATION = "use_location";
		public const string KEY_NEARBY_AIRPORT_ID_PRIORITY = "nearbyairportidpriority";

		public const string KEY_RESTRICT_AIRCRAFT_TYPES_ACTIVEONLY = "restricttoactivetypes";

		/// <summary>
		/// Every schedule-import key text starts with "si_"; for example KEY_SI_LASTFILTERUSED is
		/// "si_filter_used".
		/// </summary>
		public const string KEY_SI_DEFAULT_TYPE = "si_defaulttype";
		public const string KEY_SI_DEFAULT_IDENT = "si_defaultident";
		public const string KEY_SI_USE_RECENTRECALL = "si_userecentrecall";
		public const string KEY_SI_ENABLE_AUTOFILL = "si_enableautofill";
		public const string KEY_SI_ENABLE_AUTONIGHT = "si_enableautonight";
		public const string KEY_SI_SKIP_DURATION = "si_skipduration";
		public const string KEY_SI_SKIP_AIRCRAFT = "si_skipaircraft";
		public const string KEY_SI_USE_CALENDAR = "si_usecalendar";
		public const string KEY_SI_INCLUDE_DH = "si_includedeadhead";
		public const string KEY_SI_COLLATION = "si_collation";
		public const string KEY_SI_MAP_CREW = "si_map_crew";
		public const string KEY_SI_MAP_HOTEL = "si_map_hotel";
		public const string KEY_SI_MAP_TRIPNO = "si_map_tripno";
		public const string KEY_SI_MAP_FLIGHTNO = "si_map_flightno";
		public const string KEY_SI_MAP_DUTYON = "si_map_dutyon";
		public const string KEY_SI_MAP_DUTYOFF = "si_map_dutyoff";
		public const string KEY_SI_MAP_DUTYTIME = "si_map_dutytime";
		public const string KEY_SI_REMARKS_PATTERN = "si_remarks_pattern";
		public const string KEY_SI_LASTFILTERUSED = "si_filter_used";
		public const string KEY_SI_TRIPTIMEZONE = "si_trip_timezone";

		/// <summary>
		/// Layout key texts share the "layout_" prefix; KEY_LAYOUT_TIME_CALCULATOR's text is
		/// "layout_timecalc".
		/// </summary>
		public const string KEY_LAYOUT_OUTIN = "layout_outin";
		public const string KEY_LAYOUT_TOLAND = "layout_toland";
		public const string KEY_LAYOUT_TIME_CALCULATOR = "layout_timecalc";
		public const string KEY_LAYOUT_LANDING_DAY = "layout_landday";
		public const string KEY_LAYOUT_LANDING_NIGHT = "layout_landnight";

		public const string KEY_LAYOUT_SIMULATOR = "layout_sim";
		public const string KEY_LAYOUT_XC = "layout_xc";
		public const string KEY_LAYOUT_SOLO = "layout_solo";
		public const string KEY_LAYOUT_PIC = "layout_pic";
		public const string KEY_LAYOUT_SIC = "layout_sic";
		public const string KEY_LAYOUT_DUAL = "layout_dual";
		public const string KEY_LAYOUT_IP = "layout_ip";
		public const string KEY_LAYOUT_SEFE = "layout_sefe";

		public const string KEY_LAYOUT_NIGHT = "layout_night";
		public const string KEY_LAYOUT_INSTRUMENT = "layout_instrument";
		public const string KEY_LAYOUT_SIMINSTRUMENT = "layout_siminstrument";

		public const string KEY_LAYOUT_APPROACHES = "layout_approaches";

		public const string KEY_LAYOUT_COST_PERDIEM = "layout_cost_perdiem";

		public const string KEY_LAYOUT_REMARKS = "layout_remarks";
		public const string KEY_LAYOUT_CUSTOM_TIME = "layout_custom_time";
		public const string KEY_LAYOUT_CUSTOM_YESNO = "layout_custom_yesno";
		public const string KEY_LAYOUT_CUSTOM_COUNTER = "layout_custom_counter";
		public const string KEY_LAYOUT_CUSTOM_EXPENSES = "layout_custom_expenses";
		public const string KEY_LAYOUT_CUSTOM_TEXT = "layout_custom_text";

		public const string KEY_LAYOUT_INTERNAL_FIELDS = "layout_internal_fields";

		/// <summary>
		/// The time-zone mode and the custom zone each have a sync_ twin with its own key text.
		/// </summary>
		public const string KEY_TIMEZONE_MODE = "timezone_mode";
		public const string KEY_SYNC_TIMEZONE_MODE = "sync_timezone_mode";
		public const string KEY_CUSTOM_TIMEZONE = "custom_timezone";
		public const string KEY_SYNC_CUSTOM_TIMEZONE = "sync_custom_timezone";

		public const string KEY_WEATHER_SEARCH = "weather_search_data";

		public const string KEY_HOME_SCREEN_COUNTER = "home_screen_counter";
		public const string KEY_SYNC_MARKALLUNSYNCED = "sync_markallunsynced";


		/// <summary>
		/// Menu ids run 0 through 36 with no gaps or repeats, continuing across the blank lines, so
		/// the next free value is 37.
		/// </summary>
		public const int MENU_SYNC = 0;
		public const int MENU_SETTINGS = 1;
		public const int MENU_PURGE = 2;
		public const int MENU_HELP = 3;
		public const int MENU_CONTACT_US = 4;
		public const int MENU_ADD = 5;
		public const int MENU_ADD_FLIGHT = 6;
		public const int MENU_ADD_CERTIFICATE = 7;
		public const int MENU_ADD_RATING = 8;
		public const int MENU_ADD_HISTORY = 9;
		public const int MENU_COPY_CLIPBOARD = 10;
		public const int MENU_CLEAR = 11;
		public const int MENU_DELETE_ROW = 12;
		public const int MENU_REFRESH = 13;
		public const int MENU_FILTER = 14;
		public const int MENU_FILTER_ALL = 15;
		public const int MENU_FILTER_UNSYNCED = 16;
		public const int MENU_FILTER_SYNCED = 17;
		public const int MENU_FILTER_PENDING = 18;
		public const int MENU_MARK_SYNCED = 19;
		public const int MENU_MARK_UNSYNCED = 20;
		public const int MENU_MARK_PENDING = 21;
		public const int MENU_MARK_NOT_PENDING = 22;

		/// <summary>
		/// Numbering carries on from 22, so save and cancel are 23 and 24.
		/// </summary>
		public const int MENU_SAVE = 23;
		public const int MENU_CANCEL = 24;
		public const int MENU_MARK_ALL_SYNCED = 25;
		public const int MENU_MARK_ALL_UNSYNCED = 26;
		public const int MENU_SEARCH = 27;
		public const int MENU_IMPORT_PENDING = 28;

		/// <summary>
		/// Schedule-import menu ids follow on at 29 to 36, in the same number space as the items
		/// above.
		/// </summary>
		public const int MENU_SI_ADD_TRIPS = 29;
		public const int MENU_SI_DELETE_TRIPS = 30;
		public const int MENU_SI_BUY_SUBSCRIPTION = 31;
		public const int MENU_SI_IMPORT_TRIPS = 32;
		public const int MENU_SI_SETTINGS = 33;
		public const int MENU_PASTE = 34;
		public const int MENU_PROCESS_TRIPS = 35;
		public const int MENU_TRIP_FILTERS = 36;

		/// <summary>
		/// Dialog ids start at 1 rather than 0 and run to 11 with no repeats.
		/// </summary>
		public const int DIALOG_DATE_PICKER = 1;
		public const int DIALOG_LOCATING = 2;
		public const int DIALOG_SI_TRIP_REVIEW = 3;
		public const int DIALOG_SI_TRIP_DELETE = 4;
		public const int DIALOG_SI_TRIP_FILTERS = 5;
		public const int DIALOG_LOGIN_HELP = 6;
		public const int DIALOG_LOGIN_CREATE_ACCOUNT = 7;
		public const int DIALOG_LOGIN_FORGOT_PASSWORD = 8;
		public const int DIALOG_NEWSLETTER_SUBSCRIBE = 9;
		public const int DIALOG_SI_TRIP_TIMEZONES = 10;
		public const int DIALOG_DATE_PICKER_ENDORSEMENT = 11;

		/// <summary>
		/// Request codes run 0 through 8, each distinct within this group.
		/// </summary>
		public const int REQUEST_CODE_SYNC = 0;
		public const int REQUEST_CODE_PASSWORD = 1;
		public const int REQUEST_CODE_SHOWEDITOR = 2;
		public const int REQUEST_CODE_APPROACHES = 3;
		public const int REQUEST_CODE_TIMECALC = 4;
		public const int REQUEST_CODE_SHOWSETTINGS = 5;
		public const int REQUEST_CODE_TIMEZONES = 6;
		public const int REQUEST_CODE_LOGIN_COMPLETED = 7;
		public const int REQUEST_CODE_SIGNATURE = 8;

		/// <summary>
		/// These reuse 0 and 1, the same numbers as REQUEST_CODE_SYNC and REQUEST_CODE_PASSWORD, so
		/// one handler keyed only by number cannot tell the two sets apart.
		/// </summary>
		public const int REQUEST_LOCATION = 0;
		public const int REQUEST_CALENDAR = 1;

		/// <summary>
		/// A static nested class, reached as Constants.IAP, that holds the store product ids.
		/// </summary>
		public static class IAP
		{
			public const string LOGBOOKPRO_MOBILE_30DAY = "com.logbookpro.30d.cloudsync";
			public const string LOGBOOKPRO_MOBILE_3MO = "com.logbookpro.3month.cloudsync";
			public const string LOGBOOKPRO_MOBILE_6MO = "com.logbookpro.6month.cloudsync";
			public const string LOGBOOKPRO_MOBILE_1YR = "com.logbookpro.1yr.cloudsync";
			public const string SCHEDULE_IMPORTER_30DAY = "com.logbookpro.30d.scheduleimporter";
			public const string SCHEDULE_IMPORTER_3MO = "com.logbookpro.3month.scheduleimporter";
			public const string SCHEDULE_IMPORTER_6MO = "com.logbookpro.6month.scheduleimporter";
			/// <summary>
			/// The one-year importer id ends in ".si" instead of ".scheduleimporter", so the ids
			/// cannot be formed from a shared suffix.
			/// </summary>
			public const string SCHEDULE_IMPORTER_1YR = "com.logbookpro.1yr.si";

			/// <summary>
			/// The ids are comma-joined with no spaces: splitting LOGBOOKPRO_MOBILE_IDS on ','
			/// yields the four cloud-sync ids in 30-day, 3-month, 6-month, 1-year order.
			/// </summary>
			public const string LOGBOOKPRO_MOBILE_IDS = LOGBOOKPRO_MOBILE_30DAY + "," + LOGBOOKPRO_MOBILE_3MO + "," + LOGBOOKPRO_MOBILE_6MO + "," + LOGBOOKPRO_MOBILE_1YR;
			public const string SCHEDULE_IMPORTER_IDS = SCHEDULE_IMPORTER_30DAY + "," + SCHEDULE_IMPORTER_3MO + "," + SCHEDULE_IMPORTER_6MO + "," + SCHEDULE_IMPORTER_1YR;
			/// <summary>
			/// Lists the same eight constants, cloud-sync first, so splitting on ',' gives eight
			/// ids. It is written out rather than built from the two lists above, so a product
			/// added to either list is absent here unless this line is edited too.
			/// </summary>
			public const string ALL_IDS = LOGBOOKPRO_MOBILE_30DAY + "," + LOGBOOKPRO_MOBILE_3MO + "," + LOGBOOKPRO_MOBILE_6MO + "," + LOGBOOKPRO_MOBILE_1YR + "," + SCHEDULE_IMPORTER_30DAY + "," + SCHEDULE_IMPORTER_3MO + "," + SCHEDULE_IMPORTER_6MO + "," + SCHEDULE_IMPORTER_1YR;
		}
	}
}
