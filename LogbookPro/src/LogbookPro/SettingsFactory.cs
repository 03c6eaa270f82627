/*
 * Reads and writes the app's settings in the default Android shared-preferences store, with one
 * property or method per setting, and each access goes straight to the store with no caching.
 * Getters return a fixed default when a key is absent. Setters open an editor, put one value and
 * call Commit, so each write finishes synchronously before the setter returns. Many numeric
 * choices are kept as strings and turned into ints or enums with Convert.ToInt32, and dates are
 * kept as invariant-culture text read back with DateTime.ParseExact. A few getters write a value
 * the first time they find a key empty, so a read can change the store, and ToString gathers many
 * of these reads into a text report.
 */
using Android.Content;
using AndroidX.Preference;
using GaldaBex.Extensions;
using System;
using System.Globalization;
using System.Text;

namespace LogbookPro
{
    /// <summary>
    /// The attribute covers the instance's fields, which hold only the Context, the preference
    /// handle and the application reference; no setting value is held in a field, since every value
    /// lives in the store and is read on demand.
    /// </summary>
    [Serializable]
    public class SettingsFactory
    {
        /// <summary>
        /// The Context given to the constructor, used once there to open the default preference
        /// store.
        /// </summary>
        readonly Context _context;
        /// <summary>
        /// Every property and method dereferences this handle, so an instance must come from the
        /// Context constructor before any setting is read or written.
        /// </summary>
        readonly ISharedPreferences _sharedPrefs;
        /// <summary>
        /// Assigned with as, so it is null whenever the Context passed in is not a
        /// LogbookProApplication, for example an Activity.
        /// </summary>
        readonly LogbookProApplication _app;

        /// <summary>
        /// Leaves all three fields null; only the Context constructor gives an instance that can
        /// reach the store.
        /// </summary>
        public SettingsFactory() {}

        /// <summary>
        /// Opens the app's default preference file, the one AndroidX preference screens use, so
        /// values set on those screens are read here under the same keys.
        /// </summary>
        public SettingsFactory(Context context)
        {
            _context = context;
            _sharedPrefs = PreferenceManager.GetDefaultSharedPreferences(_context);
            _app = context as LogbookProApplication;
        }

        /// <summary>
        /// Property: The app theme choice (AppCompatDelegate compatible)
        /// </summary>
        public int AppTheme => Convert.ToInt32(
            _sharedPrefs.GetString("app_theme", "-1"));

        /// <summary>
        /// Stored as text rather than as an int. The getter trims the stored text and returns 0
        /// when it is absent, empty or blank; otherwise Convert.ToInt32 parses it, so " 12 " gives
        /// 12 and non-numeric text throws FormatException.
        /// </summary>
        public int AccountID
        {
            get
            {
                string accountID = _sharedPrefs.GetString("account_id", "")?.Trim();
                if(!string.IsNullOrWhiteSpace(accountID))
                    return Convert.ToInt32(accountID);

                return 0;
            }
            // Writes the int as decimal text so the getter can parse it back; storing 0 writes
            // "0", which reads back as 0, the same as an absent key.
            set => _sharedPrefs.Edit().PutString("account_id", value.ToString()).Commit();
        }

        public string AccountUsername
        {
            // Trimmed on read only; the setter stores the value as given, so surrounding spaces
            // stay in the store and disappear only when read through this getter.
            get => _sharedPrefs.GetString("account_username", "")?.Trim();
            set => _sharedPrefs.Edit().PutString("account_username", value).Commit();
        }

        /// <summary>
        /// Absent reads true, so a fresh store reports this flag as on until it is stored as false.
        /// </summary>
        public bool SyncAuto => _sharedPrefs.GetBoolean("sync_automatically", true);

        /// <summary>
        /// Maps each listed column to its own layout_ key, all defaulting to true, so every column
        /// reads as shown until its key is set to false; an enum value not listed, including an
        /// undefined int cast to HideableColumns, also returns true.
        /// </summary>
        public bool ShowColumn(HideableColumns column) => column switch
        {
            HideableColumns.OutIn => _sharedPrefs.GetBoolean("layout_outin", true),
            HideableColumns.TOLand => _sharedPrefs.GetBoolean("layout_toland", true),
            HideableColumns.TimeCalc => _sharedPrefs.GetBoolean("layout_timecalc", true),
            HideableColumns.LandingDay => _sharedPrefs.GetBoolean("layout_landday", true),
            HideableColumns.LandingNight => _sharedPrefs.GetBoolean("layout_landnight", true),
            HideableColumns.Sim => _sharedPrefs.GetBoolean("layout_sim", true),
            HideableColumns.XC => _sharedPrefs.GetBoolean("layout_xc", true),
            HideableColumns.Solo => _sharedPrefs.GetBoolean("layout_solo", true),
            HideableColumns.PIC => _sharedPrefs.GetBoolean("layout_pic", true),
            HideableColumns.SIC => _sharedPrefs.GetBoolean("layout_sic", true),
            HideableColumns.Dual => _sharedPrefs.GetBoolean("layout_dual", true),
            HideableColumns.IP => _sharedPrefs.GetBoolean("layout_ip", true),
            HideableColumns.Sefe => _sharedPrefs.GetBoolean("layout_sefe", true),
            HideableColumns.Night => _sharedPrefs.GetBoolean("layout_night", true),
            HideableColumns.Instrument => _sharedPrefs.GetBoolean("layout_instrument", true),
            HideableColumns.SimInstrument => _sharedPrefs.GetBoolean("layout_siminstrument", true),
            HideableColumns.Approaches => _sharedPrefs.GetBoolean("layout_approaches", true),
            HideableColumns.CostAndPerDiem => _sharedPrefs.GetBoolean("layout_cost_perdiem", true),
            HideableColumns.Remarks => _sharedPrefs.GetBoolean("layout_remarks", true),
            HideableColumns.CustomTime => _sharedPrefs.GetBoolean("layout_custom_time", true),
            HideableColumns.CustomYesNo => _sharedPrefs.GetBoolean("layout_custom_yesno", true),
            HideableColumns.CustomText => _sharedPrefs.GetBoolean("layout_custom_text", true),
            HideableColumns.CustomCounter => _sharedPrefs.GetBoolean("layout_custom_counter", true),
            HideableColumns.CustomExpenses => _sharedPrefs.GetBoolean("layout_custom_expenses", true),
            HideableColumns.InternalFields => _sharedPrefs.GetBoolean("layout_internal_fields", true),
            _ => true,
        };

        /// <summary>
        /// Read-only here, with false when absent; no member of this class writes sync_pending.
        /// </summary>
        public bool SyncPending => _sharedPrefs.GetBoolean("sync_pending", false);

        /// <summary>
        /// Stored with PutInt and read with GetInt, not as text like the list-style settings, so
        /// the key must hold an int or Android throws on the read. The cast does no range check, so
        /// a stored number outside FilterMode comes back as an undefined enum value; an absent key
        /// gives (FilterMode)0.
        /// </summary>
        public FilterMode CertificateFilterOption
        {
            get => (FilterMode)_sharedPrefs.GetInt("certificate_filter", 0); 
            set => _sharedPrefs.Edit().PutInt("certificate_filter", Convert.ToInt32(value)).Commit();
        }

        /// <summary>
        /// Same int storage and unchecked cast as CertificateFilterOption, under rating_filter.
        /// </summary>
        public FilterMode RatingFilterOption
        {
            get => (FilterMode)_sharedPrefs.GetInt("rating_filter", 0);
            set => _sharedPrefs.Edit().PutInt("rating_filter", Convert.ToInt32(value)).Commit();
        }

        /// <summary>
        /// Same int storage and unchecked cast as CertificateFilterOption, under history_filter.
        /// </summary>
        public FilterMode HistoryFilterOption
        {
            get => (FilterMode)_sharedPrefs.GetInt("history_filter", 0);
            set => _sharedPrefs.Edit().PutInt("history_filter", Convert.ToInt32(value)).Commit();
        }

        /// <summary>
        /// Same int storage as the other filter options; note that the key is flights_filter,
        /// plural, while the property name is singular.
        /// </summary>
        public FilterMode FlightFilterOption
        {
            get => (FilterMode)_sharedPrefs.GetInt("flights_filter", 0);
            set => _sharedPrefs.Edit().PutInt("flights_filter", Convert.ToInt32(value)).Commit();
        }

        /// <summary>
        /// Stored as text and parsed with Convert.ToInt32 before the cast, so the absent default
        /// "0" gives (HomeScreenCounters)0, while a stored empty string throws FormatException.
        /// </summary>
        public HomeScreenCounters HomeScreenCounter => (HomeScreenCounters)Convert.ToInt32(
            _sharedPrefs.GetString("home_screen_counter", "0"));

        /// <summary>
        /// An absent key reads as an empty string; the setter stores whatever string it is given.
        /// </summary>
        public string LastAircraft
        {
            get => _sharedPrefs.GetString("last_aircraft", "");
            set => _sharedPrefs.Edit().PutString("last_aircraft", value).Commit();
        }

        public string LastIdent
        {
            get => _sharedPrefs.GetString("last_ident", "");
            set => _sharedPrefs.Edit().PutString("last_ident", value).Commit();
        }

        public string LastRoute
        {
            get => _sharedPrefs.GetString("last_route", "");
            set => _sharedPrefs.Edit().PutString("last_route", value).Commit();
        }

        /// <summary>
        /// Each of the ten custom text slots has its own key, spelled the same as its property
        /// name, and an absent slot reads as an empty string.
        /// </summary>
        public string LastCustomText1
        {
            get => _sharedPrefs.GetString("LastCustomText1", "");
            set => _sharedPrefs.Edit().PutString("LastCustomText1", value).Commit();
        }

        public string LastCustomText2
        {
            get => _sharedPrefs.GetString("LastCustomText2", "");
            set => _sharedPrefs.Edit().PutString("LastCustomText2", value).Commit();
        }

        public string LastCustomText3
        {
            get => _sharedPrefs.GetString("LastCustomText3", "");
            set => _sharedPrefs.Edit().PutString("LastCustomText3", value).Commit();
        }

        public string LastCustomText4
        {
            get => _sharedPrefs.GetString("LastCustomText4", "");
            set => _sharedPrefs.Edit().PutString("LastCustomText4", value).Commit();
        }

        public string LastCustomText5
        {
            get => _sharedPrefs.GetString("LastCustomText5", "");
            set => _sharedPrefs.Edit().PutString("LastCustomText5", value).Commit();
        }

        public string LastCustomText6
        {
            get => _sharedPrefs.GetString("LastCustomText6", "");
            set => _sharedPrefs.Edit().PutString("LastCustomText6", value).Commit();
        }

        public string LastCustomText7
        {
            get => _sharedPrefs.GetString("LastCustomText7", "");
            set => _sharedPrefs.Edit().PutString("LastCustomText7", value).Commit();
        }

        public string LastCustomText8
        {
            get => _sharedPrefs.GetString("LastCustomText8", "");
            set => _sharedPrefs.Edit().PutString("LastCustomText8", value).Commit();
        }

        public string LastCustomText9
        {
            get => _sharedPrefs.GetString("LastCustomText9", "");
            set => _sharedPrefs.Edit().PutString("LastCustomText9", value).Commit();
        }

        public string LastCustomText10
        {
            get => _sharedPrefs.GetString("LastCustomText10", "");
            set => _sharedPrefs.Edit().PutString("LastCustomText10", value).Commit();
        }

        /// <summary>
        /// Keeps only the date: the setter formats with MM/dd/yyyy, so a value at 15:30 reads back
        /// at 00:00 of the same day. An absent or empty key returns DateTime.MinValue, and stored
        /// text not in exactly that form makes ParseExact throw FormatException.
        /// </summary>
        public DateTime LastFlightDate
        {
            get
            {
                string date = _sharedPrefs.GetString("LastFlightDate", "");
                if (string.IsNullOrEmpty(date)) return DateTime.MinValue;

                // The invariant culture keeps the slash separator fixed on both write and read, so
                // a device locale with another date separator cannot change the stored text or
                // break the parse.
                var culture = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(date, "MM/dd/yyyy", culture);
            }
            // DateTimeKind is not stored, so a UTC value and a local value both read back as
            // Unspecified.
            set => _sharedPrefs.Edit().PutString("LastFlightDate", value.ToString(
                "MM/dd/yyyy", CultureInfo.InvariantCulture)).Commit();
        }

        /// <summary>
        /// Keeps the date plus hours and minutes; seconds are dropped on write, so 14:05:59 reads
        /// back as 14:05:00. ResetLastTimeVals writes DateTime.MinValue, which formats as
        /// "01/01/0001 00:00" and parses back to MinValue, the same result an absent key gives.
        /// </summary>
        public DateTime LastLandTime
        {
            get
            {
                string date = _sharedPrefs.GetString("LastLandTime", "");
                if (string.IsNullOrEmpty(date)) return DateTime.MinValue;

                var culture = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(date, "MM/dd/yyyy HH:mm", culture);
            }
            set => _sharedPrefs.Edit().PutString("LastLandTime", value.ToString(
                "MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture)).Commit();
        }

        /// <summary>
        /// Same date-and-minute format and MinValue reset behaviour as LastLandTime, under its own
        /// key.
        /// </summary>
        public DateTime LastInTime
        {
            get
            {
                string date = _sharedPrefs.GetString("LastInTime", "");
                if (string.IsNullOrEmpty(date)) return DateTime.MinValue;

                var culture = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(date, "MM/dd/yyyy HH:mm", culture);
            }
            set => _sharedPrefs.Edit().PutString("LastInTime", value.ToString(
                "MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture)).Commit();
        }

        /// <summary>
        /// Date only, like LastFlightDate; an absent key reads as DateTime.MinValue.
        /// </summary>
        public DateTime LastSiteMapDownload
        {
            get
            {
                string date = _sharedPrefs.GetString("LastSiteMapDownload", "");
                if (string.IsNullOrEmpty(date)) return DateTime.MinValue;

                var culture = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(date, "MM/dd/yyyy", culture);
            }
            set => _sharedPrefs.Edit().PutString("LastSiteMapDownload", value.ToString(
                "MM/dd/yyyy", CultureInfo.InvariantCulture)).Commit();
        }

        /// <summary>
        /// A date-only text key, separate from LastSubscriptionCheckDateUtc further down, which
        /// stores ticks under another key; writing one does not update the other.
        /// </summary>
        public DateTime LastSubscriptionCheck
        {
            get
            {
                string date = _sharedPrefs.GetString("LastSubscriptionCheck", "");
                if (string.IsNullOrEmpty(date)) return DateTime.MinValue;

                var culture = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(date, "MM/dd/yyyy", culture);
            }
            set => _sharedPrefs.Edit().PutString("LastSubscriptionCheck", value.ToString(
                "MM/dd/yyyy", CultureInfo.InvariantCulture)).Commit();
        }

        /// <summary>
        /// An empty key is not reported as MinValue here: the getter stores today's UTC date and
        /// returns DateTime.UtcNow, so from then on the key holds the day of the first read.
        /// </summary>
        public DateTime LastUpdateCheck
        {
            get
            {
                string date = _sharedPrefs.GetString("LastUpdateCheck", "");
                if (string.IsNullOrEmpty(date))
                {
                    // Commit runs synchronously inside a getter, so the first read on an empty
                    // store performs a disk write on the calling thread.
                    _sharedPrefs.Edit().PutString(
                        "LastUpdateCheck", DateTime.UtcNow.ToString(
                        "MM/dd/yyyy", 
                        CultureInfo.InvariantCulture)).Commit();
                    return DateTime.UtcNow;
                }

                var culture = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(date, "MM/dd/yyyy", culture);
            }
            set => _sharedPrefs.Edit().PutString("LastUpdateCheck", value.ToString(
                "MM/dd/yyyy", CultureInfo.InvariantCulture)).Commit();
        }

        /// <summary>
        /// Filled on first read: an empty key gets today's UTC date, so the stored value is the day
        /// this getter first ran on this store, which need not be the day of installation.
        /// </summary>
        public DateTime InstallDate
        {
            get
            {
                string date = _sharedPrefs.GetString("InstallDate", "");
                if (string.IsNullOrEmpty(date))
                {
                    // ToString reads InstallDate, so producing the settings report on an empty
                    // store also writes this key.
                    _sharedPrefs.Edit().PutString(
                        "InstallDate", DateTime.UtcNow.ToString(
                        "MM/dd/yyyy",
                        CultureInfo.InvariantCulture)).Commit();
                    return DateTime.UtcNow;
                }

                var culture = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(date, "MM/dd/yyyy", culture);
            }
            set => _sharedPrefs.Edit().PutString("InstallDate", value.ToString(
                "MM/dd/yyyy", CultureInfo.InvariantCulture)).Commit();
        }

        /// <summary>
        /// Filled on first read like InstallDate, but fourteen days ahead; the setter can replace
        /// it with any date, keeping only its day part.
        /// </summary>
        public DateTime ReviewDate
        {
            get
            {
                string date = _sharedPrefs.GetString("ReviewDate", "");
                if (string.IsNullOrEmpty(date))
                {
                    _sharedPrefs.Edit().PutString(
                        "ReviewDate", DateTime.UtcNow.AddDays(14).ToString(
                        "MM/dd/yyyy",
                        CultureInfo.InvariantCulture)).Commit();
                    // A missing review date is written as fourteen days ahead, and this first read
                    // returns that same date, so it matches what later reads parse back. Example:
                    // on 10 March the key becomes 24 March and the return is 24 March.
                    return DateTime.UtcNow.Date.AddDays(14);
                }

                var culture = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(date, "MM/dd/yyyy", culture);
            }
            set => _sharedPrefs.Edit().PutString("ReviewDate", value.ToString(
                "MM/dd/yyyy", CultureInfo.InvariantCulture)).Commit();
        }

        /// <summary>
        /// The parsed date is passed through ToMidnight from GaldaBex.Extensions before it is
        /// returned, while the absent case returns DateTime.MinValue directly, without that call.
        /// </summary>
        public DateTime CloudSyncExpiration
        {
            get
            {
                string date = _sharedPrefs.GetString("CloudSyncExpiration", "");
                if (string.IsNullOrEmpty(date)) return DateTime.MinValue;

                var culture = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(date, "MM/dd/yyyy", culture).ToMidnight();
            }
            set => _sharedPrefs.Edit().PutString("CloudSyncExpiration", value.ToString(
                "MM/dd/yyyy", CultureInfo.InvariantCulture)).Commit();
        }

        /// <summary>
        /// Same text storage and ToMidnight step as CloudSyncExpiration, under its own key.
        /// </summary>
        public DateTime ScheduleImporterExpiration
        {
            get
            {
                string date = _sharedPrefs.GetString("ScheduleImporterExpiration", "");
                if (string.IsNullOrEmpty(date)) return DateTime.MinValue;

                var culture = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(date, "MM/dd/yyyy", culture).ToMidnight();
            }
            set => _sharedPrefs.Edit().PutString("ScheduleImporterExpiration", value.ToString(
                "MM/dd/yyyy", CultureInfo.InvariantCulture)).Commit();
        }

        /// <summary>
        /// Stored as the DateTime tick count with PutLong instead of as text, so the full time
        /// survives a round trip but the Kind does not, since new DateTime(ticks) is Unspecified.
        /// Zero means absent and maps to MinValue, whose own Ticks is also 0, so writing MinValue
        /// reads back as MinValue.
        /// </summary>
        public DateTime LastSubscriptionCheckDateUtc
        {
            get
            {
                long lastCheck = _sharedPrefs.GetLong("LastSubscriptionCheckDateUtc", 0);

                if (lastCheck == 0) 
                    return DateTime.MinValue;
                
                return new DateTime(lastCheck);
            }
            set => _sharedPrefs.Edit().PutLong("LastSubscriptionCheckDateUtc", value.Ticks).Commit();
        }

        /// <summary>
        /// The Remember flags all default to true and have no setters here.
        /// </summary>
        public bool RememberLastFlightDate => _sharedPrefs.GetBoolean("recalllastdate", true);

        public bool RememberLastAircraft => _sharedPrefs.GetBoolean("recalllastaircraft", true);

        public bool RememberLastIdent => _sharedPrefs.GetBoolean("recalllastident", true);

        public bool RememberLastRoute => _sharedPrefs.GetBoolean("recalllastroute", true);

        public bool RememberCustomText => _sharedPrefs.GetBoolean("recallcustomtext", true);

        public bool RouteUseLastFix => _sharedPrefs.GetBoolean("startwithlastfix", true);

        /// <summary>
        /// Kept as text. The setter writes the enum's int as text so the getter's Convert.ToInt32
        /// can read it back; an absent key gives "2", hence (DurationCalcMethod)2, and with no
        /// blank check a stored empty string throws FormatException.
        /// </summary>
        public DurationCalcMethod DurCalcMethod
        {
            get => (DurationCalcMethod)Convert.ToInt32(
                _sharedPrefs.GetString("durationcalc", "2"));

            set => _sharedPrefs.Edit().PutString("durationcalc", ((int)value).ToString()).Commit();
        }

        /// <summary>
        /// Same text round trip as DurCalcMethod, with an absent key giving
        /// (NearbyAirportPriority)0.
        /// </summary>
        public NearbyAirportPriority NearbyAirportPref
        {
            get => (NearbyAirportPriority)Convert.ToInt32(
                _sharedPrefs.GetString("nearbyairportidpriority", "0"));

            set => _sharedPrefs.Edit().PutString("nearbyairportidpriority", ((int)value).ToString()).Commit();
        }

        public bool DoAutoFill => _sharedPrefs.GetBoolean("enableautofill", true);

        public bool DoAutoNight => _sharedPrefs.GetBoolean("enableautonight", true);

        public bool DoAutoNightLanding => _sharedPrefs.GetBoolean("enableautonightlanding", true);

        /// <summary>
        /// Parsed from text, with a blank guard that most other Convert.ToInt32 getters here lack.
        /// An absent key gives the default "15" and so 15; empty or whitespace-only text also
        /// returns 15; "20" returns 20; non-numeric text throws FormatException.
        /// </summary>
        public int TimeOutTO
        {
            get{
                string val = _sharedPrefs.GetString("outtotakeoff", "15");

                if (string.IsNullOrWhiteSpace(val))
                    return 15;

                return Convert.ToInt32(val);
            }
        }

        /// <summary>
        /// Same parse with blank guard as TimeOutTO; both the absent and the blank case give 60.
        /// </summary>
        public int TimeTOLand
        {
            get
            {
                string val = _sharedPrefs.GetString("takeofftolanding", "60");

                if (string.IsNullOrWhiteSpace(val))
                    return 60;

                return Convert.ToInt32(val);
            }
        }

        /// <summary>
        /// Same parse with blank guard as TimeOutTO; both the absent and the blank case give 15.
        /// </summary>
        public int TimeLandIN
        {
            get
            {
                string val = _sharedPrefs.GetString("landingtoin", "15");

                if (string.IsNullOrWhiteSpace(val))
                    return 15;

                return Convert.ToInt32(val);
            }
        }

        /// <summary>
        /// Same parse with blank guard as TimeOutTO; both the absent and the blank case give 60.
        /// </summary>
        public int TimeNextFlight
        {
            get
            {
                string val = _sharedPrefs.GetString("nextflight", "60");

                if (string.IsNullOrWhiteSpace(val))
                    return 60;

                return Convert.ToInt32(val);
            }
        }

        /// <summary>
        /// Same parse with blank guard as TimeOutTO; both the absent and the blank case give 120.
        /// </summary>
        public int TimeOutIN
        {
            get
            {
                string val = _sharedPrefs.GetString("outtoin", "120");

                if (string.IsNullOrWhiteSpace(val))
                    return 120;

                return Convert.ToInt32(val);
            }
        }

        public bool UseIntervals => _sharedPrefs.GetBoolean("useintervals", true);

        /// <summary>
        /// Two conditions apply. A DefaultCalendarName that is absent, empty or whitespace returns
        /// false whatever calendar_enable holds; only when a name is set does the stored flag,
        /// false by default, decide.
        /// </summary>
        public bool EnableCalendar
        {
            get
            {
                if (string.IsNullOrWhiteSpace(DefaultCalendarName))
                    return false;

                return _sharedPrefs.GetBoolean("calendar_enable", false);
            }
        }
        /// <summary>
        /// Not tied to DefaultCalendarName the way EnableCalendar is, so it can read true while
        /// EnableCalendar reads false.
        /// </summary>
        public bool EnableReminders => _sharedPrefs.GetBoolean("calendar_usereminders", true);

        /// <summary>
        /// No blank guard, unlike the interval getters: an absent key gives 120, but a stored empty
        /// string throws FormatException.
        /// </summary>
        public int CalendarReminderMins => Convert.ToInt32(
            _sharedPrefs.GetString("calendar_reminder_interval", "120"));

        /// <summary>
        /// This is the name EnableCalendar checks, so storing an empty or whitespace name makes
        /// EnableCalendar read false.
        /// </summary>
        public string DefaultCalendarName
        {
            get => _sharedPrefs.GetString("cal_list", "");
            set => _sharedPrefs.Edit().PutString("cal_list", value).Commit();
        }

        /// <summary>
        /// Stored and read as an int; an absent key reads as 0.
        /// </summary>
        public int NewsID
        {
            get => _sharedPrefs.GetInt("NewsID", 0);
            set => _sharedPrefs.Edit().PutInt("NewsID", value).Commit();
        }

        /// <summary>
        /// SCHEDULE IMPORTER Properties
        /// </summary>
        /// 
        public LegOption SILegOption => (LegOption)Convert.ToInt32(
            _sharedPrefs.GetString("si_collation", "0"));

        /// <summary>
        /// Falls back to DefaultAircraftType, which reads fl_defaulttype with an empty string as
        /// its own default, so with neither key set the result is empty. The fallback is read on
        /// every call, so a change to the general default shows here until si_defaulttype is
        /// stored.
        /// </summary>
        public string SIAircraft => _sharedPrefs.GetString("si_defaulttype", DefaultAircraftType);

        public string SIAircraftIdent => _sharedPrefs.GetString("si_defaultident", "");

        /// <summary>
        /// Each of these mapping values is text parsed to int with "0" as the absent default and no
        /// blank guard, so a stored empty string throws FormatException.
        /// </summary>
        public int SIMapCrew => Convert.ToInt32(
            _sharedPrefs.GetString("si_map_crew", "0"));

        public int SIMapHotel => Convert.ToInt32(
            _sharedPrefs.GetString("si_map_hotel", "0"));

        public int SIMapTripNo => Convert.ToInt32(
            _sharedPrefs.GetString("si_map_tripno", "0"));

        public int SIMapFlightNo => Convert.ToInt32(
            _sharedPrefs.GetString("si_map_flightno", "0"));

        public int SIMapDutyOn => Convert.ToInt32(
            _sharedPrefs.GetString("si_map_dutyon", "0"));

        public int SIMapDutyOff => Convert.ToInt32(
            _sharedPrefs.GetString("si_map_dutyoff", "0"));

        public int SIMapDutyTime => Convert.ToInt32(
            _sharedPrefs.GetString("si_map_dutytime", "0"));

        public bool SISkipDuration => _sharedPrefs.GetBoolean("si_skipduration", false);

        public bool SISkipAircraft => _sharedPrefs.GetBoolean("si_skipaircraft", false);

        /// <summary>
        /// The importer flags have defaults of their own: this one defaults to false, while the
        /// general DoAutoFill defaults to true.
        /// </summary>
        public bool SIEnableAutoFill => _sharedPrefs.GetBoolean("si_enableautofill", false);

        public bool SIEnableAutoNight => _sharedPrefs.GetBoolean("si_enableautonight", true);

        public bool SIUseCalendar => _sharedPrefs.GetBoolean("si_usecalendar", true);

        public bool SIUseRecentRecall => _sharedPrefs.GetBoolean("si_userecentrecall", false);

        public bool SIImportDeadhead => _sharedPrefs.GetBoolean("si_includedeadhead", true);

        /// <summary>
        /// Returned as stored, a single space-separated string; nothing here splits or checks its
        /// tokens.
        /// </summary>
        public string SIRemarksPattern => _sharedPrefs.GetString("si_remarks_pattern", "FNO TNO CRW HTL DON DOFF DTY");

        /// <summary>
        /// The absent default is a literal label, not an empty string, so a fresh store already
        /// returns a non-empty filter name.
        /// </summary>
        public string SILastFilterUsed
        {
            get => _sharedPrefs.GetString("si_filter_used", "*** Auto (Recommended) ***");
            set => _sharedPrefs.Edit().PutString("si_filter_used", value).Commit();
        }

        /// <summary>
        /// An absent key reads as the plain text "Local", not as a TimeZoneInfo id.
        /// </summary>
        public string SITripTimezone {
            get => _sharedPrefs.GetString("si_trip_timezone", "Local");
            set => _sharedPrefs.Edit().PutString("si_trip_timezone", value).Commit();
        }

        /// <summary>
        /// Read as stored, an empty string when absent; neither this nor PasswordConfirm is
        /// compared here or written into ToString.
        /// </summary>
        public string Password => _sharedPrefs.GetString("security_password", "");

        public string PasswordConfirm => _sharedPrefs.GetString("security_password_confirm", "");

        public bool StartupWizardCompleted
        {
            get => _sharedPrefs.GetBoolean("StartupWizardCompleted", false);
            set => _sharedPrefs.Edit().PutBoolean("StartupWizardCompleted", value).Commit();
        }

        /// <summary>
        /// Written with PutBoolean and read with GetBoolean under the same key; an absent key reads
        /// false.
        /// </summary>
        public bool SyncRefreshRequired
        {
            get => _sharedPrefs.GetBoolean("SyncRefreshRequired", false);
            set => _sharedPrefs.Edit().PutBoolean("SyncRefreshRequired", value).Commit();
        }

        /// <summary>
        /// The sort flags all default to false and have no setters here.
        /// </summary>
        public bool SortCertificatesDesc => _sharedPrefs.GetBoolean("sort_certificates", false);

        public bool SortRatingsDesc => _sharedPrefs.GetBoolean("sort_ratings", false);

        public bool SortHistoryDesc => _sharedPrefs.GetBoolean("sort_history", false);

        public bool SortFlightsDesc => _sharedPrefs.GetBoolean("sort_flights", false);

        public bool ErrorChecking => _sharedPrefs.GetBoolean("useerrorchecking", true);

        public bool NotifyUpdates => _sharedPrefs.GetBoolean("notifyupdates", true);

        public bool DisableBackPrompts => _sharedPrefs.GetBoolean("disable_back_prompts", false);

        /// <summary>
        /// The property name and the key differ: this flag is stored under NotifyReview.
        /// </summary>
        public bool AskedToReview
        {
            get => _sharedPrefs.GetBoolean("NotifyReview", false);
            set => _sharedPrefs.Edit().PutBoolean("NotifyReview", value).Commit();
        }

        public int LastVersionCode
        {
            get => _sharedPrefs.GetInt("LastVersionCode", 0);
            set => _sharedPrefs.Edit().PutInt("LastVersionCode", value).Commit();
        }

        /// <summary>
        /// Clears only the two time values, not LastFlightDate or the remembered text fields. Each
        /// assignment commits on its own, so the in time is written first and the land time second,
        /// in two separate writes.
        /// </summary>
        public void ResetLastTimeVals()
        {
            LastInTime = DateTime.MinValue;
            LastLandTime = DateTime.MinValue;
        }

        /// <summary>
        /// Read with GetInt, so the key must hold an int; an absent key gives 0.
        /// </summary>
        public int AffiliateId => _sharedPrefs.GetInt("affiliate_id", 0);

        public bool UseFacebook => _sharedPrefs.GetBoolean("use_facebook", false);

        public bool UseTwitter => _sharedPrefs.GetBoolean("use_twitter", false);

        /// <summary>
        /// Text parsed to int with no blank guard, with 0 when absent; SyncTimeZoneMode further
        /// down defaults to 1 instead.
        /// </summary>
        public int TimeZoneMode => Convert.ToInt32(
            _sharedPrefs.GetString("timezone_mode", "0"));

        public string CustomTimeZone
        {
            // An absent key reads as TimeZoneInfo.Local.Id, so the default is whatever zone .NET
            // reports as local rather than a fixed string.
            get => _sharedPrefs.GetString("custom_timezone", TimeZoneInfo.Local.Id);
            set => _sharedPrefs.Edit().PutString("custom_timezone", value).Commit();
        }

        public int SyncTimeZoneMode => Convert.ToInt32(
            _sharedPrefs.GetString("sync_timezone_mode", "1"));

        public string SyncCustomTimeZone
        {
            // An absent key reads as TimeZoneInfo.Utc.Id, unlike CustomTimeZone, which falls back
            // to the local zone.
            get => _sharedPrefs.GetString("sync_custom_timezone", TimeZoneInfo.Utc.Id);
            set => _sharedPrefs.Edit().PutString("sync_custom_timezone", value).Commit();
        }

        /// <summary>
        /// Allow App to use the device's GPS
        /// </summary>
        public bool UseLocationServices => _sharedPrefs.GetBoolean("use_location", true);

        public bool RestrictAircraftTypesToActive => _sharedPrefs.GetBoolean("restricttoactivetypes", true);

        /// <summary>
        /// Held as one string; nothing here splits or validates it.
        /// </summary>
        public string LastWeatherSearchData
        {
            get => _sharedPrefs.GetString("weather_search_data", "");
            set => _sharedPrefs.Edit().PutString("weather_search_data", value).Commit();
        }

        /// <summary>
        /// Also used as the fallback for SIAircraft, so a change here shows through SIAircraft
        /// while si_defaulttype is absent.
        /// </summary>
        public string DefaultAircraftType => _sharedPrefs.GetString("fl_defaulttype", "");

        public string DefaultAircraftIdent => _sharedPrefs.GetString("fl_defaultident", "");

        public bool EnableDiagnostics => _sharedPrefs.GetBoolean("diagnostics_enable", true);

        public string ReporterName {
            get => _sharedPrefs.GetString("ReporterName", "");
            set => _sharedPrefs.Edit().PutString("ReporterName", value).Commit();
        }

        public string ReporterEmail {
            // Falls back to AccountUsername, which is trimmed, so with no ReporterEmail stored the
            // result is the trimmed account name. Once ReporterEmail is stored, the account name
            // no longer affects it.
            get => _sharedPrefs.GetString("ReporterEmail", AccountUsername);
            set => _sharedPrefs.Edit().PutString("ReporterEmail", value).Commit();
        }

        /// <summary>
        /// One of the few display toggles with a setter, written with PutBoolean under
        /// hidefabonscroll.
        /// </summary>
        public bool HideFABOnScroll {
            get => _sharedPrefs.GetBoolean("hidefabonscroll", true);
            set => _sharedPrefs.Edit().PutBoolean("hidefabonscroll", value).Commit();
        }

        /// <summary>
        /// These display flags have no setters here; of the four, only HidePurgeButtons defaults to
        /// true.
        /// </summary>
        public bool EnableFullScreen => _sharedPrefs.GetBoolean("enablefullscreen", false);
        public bool HideNavBar => _sharedPrefs.GetBoolean("hidenavbar", false);
        public bool HidePurgeButtons => _sharedPrefs.GetBoolean("hidepurgebuttons", true);
        public bool HideEndorsements => _sharedPrefs.GetBoolean("hideendorsements", false);

        /// <summary>
        /// Builds one line per listed setting, each ending in a newline, by reading every property
        /// live, so the report reflects the store at the moment of the call. A malformed stored
        /// value makes its getter throw, which ends the whole report. Account ID, username,
        /// password, reporter fields, filter options and the remembered last values are not
        /// included.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat("App Theme: {0}\n", AppTheme);
            stringBuilder.AppendFormat("Sync Pending: {0}\n", SyncPending);
            stringBuilder.AppendFormat("Sync Auto: {0}\n", SyncAuto);
            // Reading InstallDate may write it on an empty store, and ToShortDateString formats in
            // the device culture rather than the invariant storage format.
            stringBuilder.AppendFormat("Install Date: {0}\n", InstallDate.ToShortDateString());
            stringBuilder.AppendFormat("Duration Calc Method: {0}\n", DurCalcMethod);
            stringBuilder.AppendFormat("Do AutoFill: {0}\n", DoAutoFill);
            stringBuilder.AppendFormat("Auto Night: {0}\n", DoAutoNight);
            stringBuilder.AppendFormat("Auto Night Landing: {0}\n", DoAutoNightLanding);
            stringBuilder.AppendFormat("OUT-TO: {0}\n", TimeOutTO);
            stringBuilder.AppendFormat("TO-LAND: {0}\n", TimeTOLand);
            stringBuilder.AppendFormat("LAND-IN: {0}\n", TimeLandIN);
            stringBuilder.AppendFormat("Next Flight: {0}\n", TimeNextFlight);
            stringBuilder.AppendFormat("OUT-IN: {0}\n", TimeOutIN);
            stringBuilder.AppendFormat("Use Intervals: {0}\n", UseIntervals);
            // EnableCalendar reads DefaultCalendarName itself, and the calendar name that decided
            // it is printed two lines later.
            stringBuilder.AppendFormat("Enable Calendar: {0}\n", EnableCalendar);
            stringBuilder.AppendFormat("Enable Reminders: {0}\n", EnableReminders);
            stringBuilder.AppendFormat("Reminder Interval: {0}\n", CalendarReminderMins);
            stringBuilder.AppendFormat("DefaultCalendarName: {0}\n", DefaultCalendarName);
            stringBuilder.AppendFormat("SI Leg Option: {0}\n", SILegOption);
            stringBuilder.AppendFormat("SI Aircraft: {0}\n", SIAircraft);
            stringBuilder.AppendFormat("SI Aircraft Ident: {0}\n", SIAircraftIdent);
            stringBuilder.AppendFormat("SI Skip Duration: {0}\n", SISkipDuration);
            stringBuilder.AppendFormat("SI Skip Aircraft: {0}\n", SISkipAircraft);
            stringBuilder.AppendFormat("SI Do AutoFill: {0}\n", SIEnableAutoFill);
            stringBuilder.AppendFormat("SI Auto Night: {0}\n", SIEnableAutoNight);
            stringBuilder.AppendFormat("SI Use Calendar: {0}\n", SIUseCalendar);
            stringBuilder.AppendFormat("SI Use Recent Recall: {0}\n", SIUseRecentRecall);
            stringBuilder.AppendFormat("SI Import DH: {0}\n", SIImportDeadhead);
            stringBuilder.AppendFormat("SI Trip Timezone: {0}\n", SITripTimezone);
            stringBuilder.AppendFormat("SI Remarks Template: {0}\n", SIRemarksPattern);
            stringBuilder.AppendFormat("Error Checking Enabled: {0}\n", ErrorChecking);
            stringBuilder.AppendFormat("Notify Updates: {0}\n", NotifyUpdates);
            stringBuilder.AppendFormat("Use Facebook: {0}\n", UseFacebook);
            stringBuilder.AppendFormat("Use Twitter: {0}\n", UseTwitter);
            stringBuilder.AppendFormat("Affiliate ID: {0}\n", AffiliateId);
            stringBuilder.AppendFormat("Time Zone Mode: {0}\n", TimeZoneMode);
            stringBuilder.AppendFormat("Custom Time Zone: {0}\n", CustomTimeZone);
            stringBuilder.AppendFormat("Sync Time Zone Mode: {0}\n", SyncTimeZoneMode);
            stringBuilder.AppendFormat("Sync Custom Time Zone: {0}\n", SyncCustomTimeZone);
            stringBuilder.AppendFormat("Use Location Services: {0}\n", UseLocationServices);
            stringBuilder.AppendFormat("Airport Code Pref: {0}\n", NearbyAirportPref);
            stringBuilder.AppendFormat("Restrict A/C Types: {0}\n", RestrictAircraftTypesToActive);
            stringBuilder.AppendFormat("Default A/C Type: {0}\n", DefaultAircraftType);
            stringBuilder.AppendFormat("Default A/C Ident: {0}\n", DefaultAircraftIdent);
            stringBuilder.AppendFormat("Enable Diagnostics: {0}\n", EnableDiagnostics);
            stringBuilder.AppendFormat("Hide FAB On Scroll: {0}\n", HideFABOnScroll);
            stringBuilder.AppendFormat("Enable Full Screen: {0}\n", EnableFullScreen);
            stringBuilder.AppendFormat("Hide Nav Bar: {0}\n", HideNavBar);
            stringBuilder.AppendFormat("Hide Purge: {0}\n", HidePurgeButtons);
            stringBuilder.AppendFormat("Hide Endorsements: {0}\n", HideEndorsements);

            return stringBuilder.ToString();
        }

        /// <summary>
        /// An absent key reads false; the setter commits true or false under the same key.
        /// </summary>
        public bool ShownOneTimeWeatherInstructions
        {
            get => _sharedPrefs.GetBoolean("ShownOneTimeWeatherInstructions", false);
            set => _sharedPrefs.Edit().PutBoolean("ShownOneTimeWeatherInstructions", value).Commit();
        }

        /// <summary>
        /// Passes the instance itself to Utils.SerializeObject and returns the resulting bytes;
        /// since the setting values live in the store rather than in fields, they are not part of
        /// what is handed over.
        /// </summary>
        public byte[] Serialized()
        {
            return Utils.SerializeObject(this);
        }
    }
}
