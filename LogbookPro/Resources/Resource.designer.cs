// Stands in for the Resource.designer.cs that the Android build (aapt) generates: the app's resource ids,
// one per file in Resources/layout, menu, xml, drawable, per @+id in the layouts and menus, and per value in
// Resources/values. Regenerate with LogbookPro/tools/gen-resource-ids.py (existing ids keep their values).
namespace LogbookPro
{
    public partial class Resource
    {
        public static partial class Array
        {
            public const int app_theme_entries = 0x7f010000;
            public const int app_theme_values = 0x7f010001;
            public const int durationcalc_entries = 0x7f010002;
            public const int home_screen_counter_entries = 0x7f010003;
            public const int list_values_01 = 0x7f010004;
            public const int list_values_012 = 0x7f010005;
            public const int nearbyairportidpriority_entries = 0x7f010006;
            public const int si_collation_entries = 0x7f010007;
            public const int timezone_mode_entries = 0x7f010008;
        }

        public static partial class Color
        {
            public const int colorPrimary = 0x7f020000;
        }

        public static partial class Drawable
        {
            public const int expired = 0x7f030000;
            public const int expiringsoon = 0x7f030001;
            public const int logbookpro_clear511 = 0x7f030002;
            public const int logbookpro_copy511 = 0x7f030003;
            public const int lp_toolbar_exp = 0x7f030004;
            public const int valid = 0x7f030005;
        }

        public static partial class Id
        {
            public const int action_bar = 0x7f040000;
            public const int action_clear = 0x7f040001;
            public const int action_copy = 0x7f040002;
            public const int action_pendingFlights = 0x7f040003;
            public const int action_searchFlight = 0x7f040004;
            public const int actionbartoolbar = 0x7f040005;
            public const int activityFrame = 0x7f040006;
            public const int AddButton = 0x7f040007;
            public const int Aircraft = 0x7f040008;
            public const int AircraftIdent = 0x7f040009;
            public const int AircraftStatsRow = 0x7f04000a;
            public const int btnDialogCancel = 0x7f04000b;
            public const int button = 0x7f04000c;
            public const int buttonBugReport = 0x7f04000d;
            public const int buttonClear = 0x7f04000e;
            public const int buttonContactUs = 0x7f04000f;
            public const int buttonFeatureRequest = 0x7f040010;
            public const int buttonImportTrips = 0x7f040084;
            public const int buttonLocate = 0x7f04007c;
            public const int buttonNearestAirport = 0x7f040011;
            public const int buttonOk = 0x7f040012;
            public const int buttonReview = 0x7f040013;
            public const int buttonSearch = 0x7f040014;
            public const int buttonSignIn = 0x7f040015;
            public const int Category = 0x7f040016;
            public const int CertificateCounter = 0x7f040017;
            public const int CertificatesRow = 0x7f040018;
            public const int ClearButton = 0x7f040019;
            public const int clearButton = 0x7f04001a;
            public const int commonToolbar = 0x7f04001b;
            public const int CondInstrument = 0x7f04001c;
            public const int CondNight = 0x7f04001d;
            public const int ContactUsRow = 0x7f04001e;
            public const int content_frame = 0x7f04001f;
            public const int Cost = 0x7f040020;
            public const int CostLabel = 0x7f040087;
            public const int CrossCountry = 0x7f040021;
            public const int CrossCountryLabel = 0x7f040088;
            public const int CurrencyRow = 0x7f040022;
            public const int DateDue = 0x7f040023;
            public const int dateEdit = 0x7f040024;
            public const int DeleteButton = 0x7f040025;
            public const int DirectoryRow = 0x7f040026;
            public const int Dual = 0x7f040027;
            public const int DualLabel = 0x7f040089;
            public const int Duration = 0x7f040028;
            public const int editText = 0x7f040029;
            public const int editTextDate = 0x7f04002a;
            public const int editTextTime = 0x7f04002b;
            public const int EndTime = 0x7f04002c;
            public const int FacebookButton = 0x7f04002d;
            public const int FilterSpinner = 0x7f040095;
            public const int FlightCounter = 0x7f04002e;
            public const int FlownButton = 0x7f04002f;
            public const int Footer = 0x7f040030;
            public const int Grade = 0x7f040031;
            public const int HistoriesRow = 0x7f040032;
            public const int HistoryCounter = 0x7f040033;
            public const int InfoButton = 0x7f040034;
            public const int InLabel = 0x7f04008a;
            public const int InstrumentLabel = 0x7f04008b;
            public const int LandDay = 0x7f040035;
            public const int LandDayLabel = 0x7f04008c;
            public const int LandingLabel = 0x7f04008d;
            public const int LandNight = 0x7f040036;
            public const int LandNightLabel = 0x7f04008e;
            public const int layoutDateTimeControls = 0x7f040037;
            public const int layoutRoot = 0x7f040038;
            public const int layoutSetDateTime = 0x7f040039;
            public const int listAircraft = 0x7f04007d;
            public const int listDirectory = 0x7f04007e;
            public const int listTimeZones = 0x7f04003a;
            public const int listTrips = 0x7f040085;
            public const int LogRow = 0x7f04003b;
            public const int LookbackRow = 0x7f04003c;
            public const int menu_contact_us = 0x7f04003d;
            public const int menu_help = 0x7f04003e;
            public const int menu_new_flight = 0x7f04003f;
            public const int menu_purge = 0x7f040040;
            public const int menu_settings = 0x7f040041;
            public const int menu_show_certificates = 0x7f040042;
            public const int menu_show_history = 0x7f040043;
            public const int menu_show_ratings = 0x7f040044;
            public const int menu_sync = 0x7f040045;
            public const int MinusButton = 0x7f040046;
            public const int MyAccountRow = 0x7f040047;
            public const int MyAircraftRow = 0x7f040048;
            public const int MyEndorsementsRow = 0x7f040049;
            public const int nextDayButton = 0x7f04004a;
            public const int NightLabel = 0x7f04008f;
            public const int nowButton = 0x7f04004b;
            public const int Number = 0x7f04004c;
            public const int OutLabel = 0x7f040090;
            public const int PendingButton = 0x7f04004d;
            public const int PerDiem = 0x7f04004e;
            public const int PerDiemLabel = 0x7f040091;
            public const int PIC = 0x7f04004f;
            public const int PICLabel = 0x7f040092;
            public const int PlusButton = 0x7f040050;
            public const int prevDayButton = 0x7f040051;
            public const int RatingCounter = 0x7f040052;
            public const int RatingsRow = 0x7f040053;
            public const int RecordDate = 0x7f040054;
            public const int RecordList = 0x7f040055;
            public const int Remarks = 0x7f040056;
            public const int ReportsRow = 0x7f040057;
            public const int reportTable = 0x7f04007b;
            public const int Route = 0x7f040058;
            public const int SaveButton = 0x7f040059;
            public const int ScheduleImporterRow = 0x7f04005a;
            public const int setTimeButton = 0x7f04005b;
            public const int SettingsRow = 0x7f04005c;
            public const int SIC = 0x7f04005d;
            public const int SICLabel = 0x7f040093;
            public const int SkyViewRow = 0x7f04005e;
            public const int SkyViewTopBorder = 0x7f04005f;
            public const int spinner = 0x7f040060;
            public const int StartTime = 0x7f040061;
            public const int SummaryBarRow = 0x7f040062;
            public const int SyncRow = 0x7f040063;
            public const int TakeoffLabel = 0x7f040094;
            public const int textAccount = 0x7f04007f;
            public const int textAccountId = 0x7f040064;
            public const int textDevice = 0x7f040080;
            public const int textICAO = 0x7f040065;
            public const int textPassword = 0x7f040066;
            public const int textPosition = 0x7f040081;
            public const int textProgress = 0x7f040067;
            public const int textResults = 0x7f040068;
            public const int textSubscriptions = 0x7f040082;
            public const int textSun = 0x7f040083;
            public const int textTimeZoneFilter = 0x7f040069;
            public const int textTripPreview = 0x7f040086;
            public const int textUsername = 0x7f04006a;
            public const int TextValue = 0x7f04006b;
            public const int textViewAboutInformation = 0x7f04006c;
            public const int textViewAboutVersion = 0x7f04006d;
            public const int TimeCalcRow = 0x7f04006e;
            public const int TimeCalcTotal = 0x7f04006f;
            public const int TimeCalcValue = 0x7f040070;
            public const int TimeIn = 0x7f040071;
            public const int TimeLanding = 0x7f040072;
            public const int TimeOut = 0x7f040073;
            public const int TimeTakeoff = 0x7f040074;
            public const int toolbar = 0x7f040075;
            public const int TwitterButton = 0x7f040076;
            public const int ViewAll = 0x7f040077;
            public const int WaypointId = 0x7f040078;
            public const int WeatherRow = 0x7f040079;
            public const int WikipediaRow = 0x7f04007a;
        }

        public static partial class Layout
        {
            public const int activity_directory = 0x7f050017;
            public const int activity_login = 0x7f050000;
            public const int activity_myaccount = 0x7f050018;
            public const int activity_myaircraft = 0x7f050019;
            public const int activity_password = 0x7f050001;
            public const int activity_scheduleimporter = 0x7f05001b;
            public const int activity_skyview = 0x7f05001a;
            public const int activity_timezone = 0x7f050002;
            public const int base_activity = 0x7f050003;
            public const int certificate = 0x7f050004;
            public const int flight = 0x7f050005;
            public const int fragment_about = 0x7f050006;
            public const int history = 0x7f050007;
            public const int locatingdialog = 0x7f050008;
            public const int logbookpro_activity_fliteweather = 0x7f050009;
            public const int logbookpro_control_buttonedit = 0x7f05000a;
            public const int logbookpro_control_currency = 0x7f05000b;
            public const int logbookpro_control_dateedit = 0x7f05000c;
            public const int logbookpro_control_datetime = 0x7f05000d;
            public const int main = 0x7f05000e;
            public const int pcdata_report = 0x7f050016;
            public const int preferences_layout = 0x7f05000f;
            public const int rating = 0x7f050010;
            public const int recordlist = 0x7f050011;
            public const int root_preferences = 0x7f050012;
            public const int timecalculator = 0x7f050013;
            public const int updown = 0x7f050014;
            public const int waypoint_row = 0x7f050015;
        }

        public static partial class Menu
        {
            public const int main_menu = 0x7f060000;
            public const int menu_weather = 0x7f060001;
        }

        public static partial class String
        {
            public const int app_name = 0x7f070000;
            public const int permission_location_required = 0x7f070001;
        }

        public static partial class Xml
        {
            public const int datasort = 0x7f080000;
            public const int flightlog = 0x7f080001;
            public const int flightloglayout = 0x7f080002;
            public const int general_preferences = 0x7f080003;
            public const int preferencescalendar = 0x7f080004;
            public const int provider_paths = 0x7f080007;
            public const int settings = 0x7f080005;
            public const int si_preferences = 0x7f080006;
        }
    }
}
