/*
 * Holds app-wide state for the Android process. Settings and the calendar are created lazily on
 * first access and then reused. Device and version details come from Android Build values and
 * Xamarin.Essentials, and a device identifier is hashed from them. Session rules decide when to
 * ask for the password, offer a review, download data or check for updates. It also keeps
 * navigation state such as the current flight record and list positions, and turns a flight record
 * into a calendar appointment. Sync results reach subscribers through SyncCompleted, which
 * RaiseSyncCompleted posts.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Android.Runtime;

using AppServices.DataContracts;

using Java.IO;

using LogbookPro.Helpers;

using GaldaBex;
using GaldaBex.Logging.Lite;
using static GaldaBex.Services.AppService;
using GaldaBex.Utilities;

using Plugin.InAppBilling;
using Plugin.StoreReview;

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;

using Environment = Android.OS.Environment;
using PackageInfoFlags = Android.Content.PM.PackageInfoFlags;

namespace LogbookPro;
[Application]
public partial class LogbookProApplication : Application
{
    #region | Delegates |
    public delegate void SyncCompletedEventHandler(bool success);
    #endregion

    #region | Events |
    /// <summary>
    /// Raised only through RaiseSyncCompleted.
    /// </summary>
    public event SyncCompletedEventHandler? SyncCompleted;
    #endregion

    #region | Fields |
    /// <summary>
    /// HasLocationManager overwrites this on every read.
    /// </summary>
    private bool hasLocation;
    private SettingsFactory? _settings;
    private ICalendar? _calFactory;
    /// <summary>
    /// Empty until UDID is first read, then holds the cached hash.
    /// </summary>
    private string _udid = string.Empty;
    #endregion

    #region | Constructors |
    /// <summary>
    /// The handle-and-ownership constructor is the one the Xamarin.Android runtime uses when it
    /// creates a managed peer for an existing Java instance.
    /// </summary>
    public LogbookProApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }
    public LogbookProApplication()
    {
    }
    #endregion

    #region | Properties (Public) |
    /// <summary>
    /// True when more than 10 whole minutes separate now and LastActivityDate. The int cast
    /// truncates, so 10.9 minutes gives 10 and false, and Math.Abs also counts a future date. Until
    /// LastActivityDate is set, it holds DateTime.MinValue, so this is true.
    /// </summary>
    public bool IsResuming => Math.Abs((int)(DateTime.UtcNow - LastActivityDate).TotalMinutes) > 10;
    public DateTime LastActivityDate { get; set; }
    public DateTime LastSyncTime { get; set; }
    public List<InAppBillingProduct>? GooglePlayCatalog { get; set; }
    public bool HasGooglePlayCatalog => (GooglePlayCatalog != null) && GooglePlayCatalog.Any();

    // Settings & Calendar
    public SettingsFactory Settings
    {
        // Created on the first read and reused afterward.
        get
        {
            if (_settings == null)
            {
                _settings = new SettingsFactory(this);
            }

            return _settings;
        }
    }
    public ICalendar Calendar
    {
        get
        {
            if (_calFactory == null)
            {
                _calFactory = new Calendar4Factory(this, ContentResolver);
            }

            return _calFactory;
        }
        // Assigning null makes the next read build a new Calendar4Factory.
        set
        {
            _calFactory = value;
        }
    }

    // Android OS Info
    public Version AppVersionVersion => new Version(Xamarin.Essentials.AppInfo.VersionString);
    public string AppVersionName
    {
        get
        {
            return PackageManager!.GetPackageInfo(PackageName!, 0)!.VersionName!;
        }
    }
    /// <summary>
    /// Reads only the first character of the version name, for example "4.2.1" gives 4.
    /// </summary>
    public int VersionMajor => Convert.ToInt32(AppVersionName.Substring(0, 1));
    /// <summary>
    /// BuildString must be integer text, or Convert throws.
    /// </summary>
    public int AppVersionCode => Convert.ToInt32(Xamarin.Essentials.AppInfo.BuildString);
    public string UDID
    {
        get
        {
            // Computed once: DeviceIDShort joined with DeviceID, passed through
            // Utils.CalculateMD5Hash, then cached in _udid.
            if (string.IsNullOrEmpty(_udid))
            {
                string id = $"{DeviceIDShort}{DeviceID}";
                _udid = Utils.CalculateMD5Hash(id);
            }

            return _udid;
        }
    }
    public string DeviceID => Android.Provider.Settings.Secure.GetString(ContentResolver, Android.Provider.Settings.Secure.AndroidId)!;
    public string DeviceModel => Android.OS.Build.Model;
    public string DeviceManufacturer => Android.OS.Build.Manufacturer;
    public string DeviceBrand => Android.OS.Build.Brand;
    public string DeviceVersion => Android.OS.Build.VERSION.Release!;
    public int SDKVersion => (int)Android.OS.Build.VERSION.SdkInt;
    /// <summary>
    /// Takes the text before the first dot: "5.1" gives 5, so both this and IsOS5OrLater are true.
    /// A release without a dot, such as "11", parses whole.
    /// </summary>
    public bool IsOS4OrLater => Convert.ToInt32(DeviceVersion.Split('.')[0]) > 3;
    public bool IsOS5OrLater => Convert.ToInt32(DeviceVersion.Split('.')[0]) > 4;
    public bool Is43 => DeviceVersion.StartsWith("4.3");
    public string DeviceIDShort
    {
        get
        {
            // Builds a fixed "35" prefix plus twelve digits, each the last digit of a Build
            // string's length, so a Model of 12 characters adds 2. The result is always 14
            // characters and is the same for devices of the same build.
            StringBuilder id = new StringBuilder();
            id.Append("35");
            id.Append(Android.OS.Build.Board!.Length % 10);
            id.Append(Android.OS.Build.Brand!.Length % 10);
            id.Append(Android.OS.Build.Device!.Length % 10);
            id.Append(Android.OS.Build.Display!.Length % 10);
            id.Append(Android.OS.Build.Host!.Length % 10);
            id.Append(Android.OS.Build.Id!.Length % 10);
            id.Append(Android.OS.Build.Manufacturer!.Length % 10);
            id.Append(Android.OS.Build.Model!.Length % 10);
            id.Append(Android.OS.Build.Product!.Length % 10);
            id.Append(Android.OS.Build.Tags!.Length % 10);
            id.Append(Android.OS.Build.Type!.Length % 10);
            id.Append(Android.OS.Build.User!.Length % 10);

            return id.ToString();
        }
    }
    public string ScreenSize { get; set; } = default!;
    public bool IsTablet { get; set; }
    public string SubscriptionInfo
    {
        get
        {
            // MinValue is the reset state, so an account with no known cloud sync expiration shows
            // "Sync Required".
            if (Settings.CloudSyncExpiration > DateTime.MinValue)
            {
                return Settings.CloudSyncExpiration.ToShortDateString();
            }

            return "Sync Required";
        }
    }
    public string DeviceInfo => $"Model: {DeviceModel}\nManufacturer: {DeviceManufacturer}\nBrand: {DeviceBrand}\nScreen: {ScreenSize}\nOS Version: {DeviceVersion} ({SDKVersion})\nApp Version: {AppVersionName}\n\nLogbook Pro Mobile Expires: {SubscriptionInfo}\nAccount ID: {Settings.AccountID}\nAccount Username: {Settings.AccountUsername}\nRegion: {CultureInfo.CurrentCulture.DisplayName}({CultureInfo.CurrentCulture})\nX:{DeviceID}";

    // State
    public bool IsLoggedIn => (Settings.AccountID > 0) && !String.IsNullOrEmpty(Settings.AccountUsername);
    /// <summary>
    /// A missing site map file forces a download. Otherwise a download is needed once a day has
    /// passed since the last one.
    /// </summary>
    public bool NeedsSiteMapDownload
    {
        get
        {
            if (!Utils.SiteMapExists)
            {
                return true;
            }

            return DateTime.UtcNow > Settings.LastSiteMapDownload.AddDays(1);
        }
    }
    public bool UpdateCheckDue => DateTime.UtcNow > Settings.LastUpdateCheck.AddDays(7);

    // File Status
    public string PCDataSyncDate
    {
        get
        {
            // While a refresh is pending, the method returns empty text and leaves the flag set.
            if (Settings.SyncRefreshRequired)
            {
                Settings.SyncRefreshRequired = true;
                return "";
            }

            if (!Utils.PCDataExists)
            {
                return "";
            }

            using (DataSet ds = new DataSet())
            {
                try
                {
                    // Loads the PC data XML and returns SyncDate from the first row of
                    // tblLookback. A table with no rows makes Rows[0] throw, which is logged, and
                    // empty text is returned.
                    ds.ReadXml(Utils.PCDataFilename);

                    DataTable? dt = ds.Tables["tblLookback"];
                    if (dt != null)
                    {
                        return dt.Rows[0]["SyncDate"].ToString()!;
                    }

                    return "";
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex.Message, ex, "PCDataSyncDate");
                }

                return "";
            }
        }
    }

    // Subscriptions & Utils
    public bool IsReadyToReview => DateTime.UtcNow.Date > Settings.ReviewDate.AddDays(30);
    public bool SecurityEnabled
    {
        get
        {
            string? password = Settings.Password?.Trim();
            string? passwordConfirm = Settings.PasswordConfirm?.Trim();

            // Both values are trimmed first, so " abc" and "abc " count as matching. Security is
            // on only when both are non-blank and equal.
            return ((!String.IsNullOrWhiteSpace(password)) && (!String.IsNullOrWhiteSpace(passwordConfirm)) && (password == passwordConfirm));
        }
    }
    /// <summary>
    /// The password is asked for only after a gap of more than 10 minutes (see IsResuming).
    /// </summary>
    public bool DoPassword => IsResuming && SecurityEnabled;

    // Navigation
    public FlightTable? FlightRecord { get; set; }
    public int TotalApps
    {
        get
        {
            if (FlightRecord == null)
            {
                return 0;
            }

            // Sums the thirteen approach counters of the current record, and gives 0 when no
            // record is set.
            return FlightRecord.ILS + FlightRecord.PAR + FlightRecord.TACAN + FlightRecord.ASR + FlightRecord.LOC + FlightRecord.VOR + FlightRecord.NDB + FlightRecord.GPS + FlightRecord.MLS + FlightRecord.BC + FlightRecord.RNAV + FlightRecord.SDF + FlightRecord.LDA;
        }
    }
    public int LastCertListPosition { get; set; }
    public int LastRatListPosition { get; set; }
    public int LastHistListPosition { get; set; }
    public int LastFlightListPosition { get; set; }
    public string? EndorsementSignature { get; set; }
    public string? WeatherData { get; set; }
    public bool HasLocationManager
    {
        get
        {
            try
            {
                // Looks up the service on every read. A failed cast or lookup makes the result
                // false.
                _ = (Android.Locations.LocationManager)GetSystemService(LocationService)!;
                hasLocation = true;
            }
            catch
            {
                hasLocation = false;
            }

            return hasLocation;
        }
    }
    public bool IsUTC => Settings.TimeZoneMode == 1;
    #endregion

    #region | Methods (Private) |
    /// <summary>
    /// Day landings come first, then night landings after a slash: 2 day and 1 night gives "2D/1N",
    /// only 1 night gives "1N", and none gives "".
    /// </summary>
    private string GetLandings(FlightTable record)
    {
        string landings = string.Empty;

        try
        {
            if (record.LandDay > 0)
            {
                landings = $"{record.LandDay}D";
            }

            if (record.LandNight > 0)
            {
                if (string.IsNullOrEmpty(landings))
                {
                    landings = $"{record.LandNight}N";
                }
                else
                {
                    landings += $"/{record.LandNight}N";
                }
            }
        }
        catch (Exception ex)
        {
            Logger.LogException(ex.Message, ex, "FlightsActivity_GetLandings");
        }

        return landings;
    }
    #endregion

    #region | Methods (Internal) |
    internal string AddFlightToCalendar(FlightTable record)
    {
        try
        {
            StringBuilder title = new StringBuilder();
            // Default window: 08:00 local time on the log date, converted by Utils.GetUtc, lasting
            // one hour.
            DateTime start = Utils.GetUtc(new DateTime(record.LogDate.Year, record.LogDate.Month, record.LogDate.Day, 8, 0, 0, DateTimeKind.Local));
            DateTime end = start.AddHours(1);

            // Location text is an optional "DH " prefix, then RouteFrom, then the time, then
            // landings. RouteFrom "ABC" with Duration 2.5 and 1 day landing gives "ABC 2.5 1D".
            string location = record.Deadhead ? "DH " : "";
            location += record.RouteFrom;

            if (string.IsNullOrWhiteSpace(record.FlightNumber))
            {
                title.Append("Flight:");
            }
            else
            {
                title.AppendFormat("Flight #{0}", record.FlightNumber);
            }

            if (!string.IsNullOrEmpty(record.Aircraft))
            {
                title.AppendFormat(" {0}", record.Aircraft);
            }

            if (!string.IsNullOrEmpty(record.AircraftIdent))
            {
                title.AppendFormat(" {0}", record.AircraftIdent);
            }

            if (record.Duration + record.Simulator > 0)
            {
                // Duration wins whenever it is positive; Simulator is shown only when Duration is
                // not.
                decimal time = record.Duration > 0 ? record.Duration : record.Simulator;
                location = $"{location} {time:N1}";
            }

            if (record.LandDay + record.LandNight > 0)
            {
                location = $"{location} {GetLandings(record)}";
            }

            // Start prefers TimeOUT, then TOTime. End prefers TimeIN, then LANDTime, else one hour
            // after the possibly updated start.
            if (record.TimeOUT > DateTime.MinValue)
            {
                start = record.TimeOUT;
            }
            else if (record.TOTime > DateTime.MinValue)
            {
                start = record.TOTime;
            }

            if (record.TimeIN > DateTime.MinValue)
            {
                end = record.TimeIN;
            }
            else if (record.LANDTime > DateTime.MinValue)
            {
                end = record.LANDTime;
            }
            else
            {
                end = start.AddHours(1);
            }

            // True when any of the four flight times is set, so the appointment is marked as
            // having real times instead of the default window.
            bool isTimeFixed = (record.TimeOUT > DateTime.MinValue) || (record.TOTime > DateTime.MinValue) || (record.LANDTime > DateTime.MinValue) || (record.TimeIN > DateTime.MinValue);

            // Times are passed as epoch milliseconds, and AptID goes to the calendar with them.
            // The calendar's string is returned, or "" when any step throws.
            return Calendar.AddAppointment(title.ToString(), Utils.GetEpochTimeMillis(start), Utils.GetEpochTimeMillis(end), location, record.Remarks, false, record.AptID, isTimeFixed);
        }
        catch (Exception ex)
        {
            Logger.LogException(ex.Message, ex, "Flight_AddToCalendar");
            return "";
        }
    }
    #endregion

    #region | Methods (Public) |
    public void RaiseSyncCompleted(bool success)
    {
        // The invocation is posted instead of called directly, so handlers run asynchronously
        // through that context and not inside the caller.
        SynchronizationContext.Post(_ =>
        {
            SyncCompleted?.Invoke(success);
        }, null);
    }
    public void Vibrate()
    {
    }
    #endregion
}
