/*
 * Gathers shared fixed values in one static class: a browser user-agent string, base addresses for
 * the service and its debug and support hosts, flight lookup window sizes, and nested static
 * groups for credentials, third-party keys, numeric account ids, app identifiers, a media type,
 * certificate passwords, contact addresses and flight lookup error messages. It also declares the
 * enums that flight lookup and geographic code use for error codes, date-window outcomes,
 * coordinate format selection, lookup mode and distance units. Every member is const, so each
 * caller gets the value copied in when that caller is compiled, and a change reaches callers only
 * after they are rebuilt.
 */
using System;

namespace GaldaBex.Core
{
	public static class Constants
	{
		public const String FAKEUSERAGENT = "Mozilla/5.0 (Macintosh; Intel Mac OS X 10_15_7) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/96.0.4664.55 Safari/537.36";

		public const String API_URL = "https://api.company.example";
		public const String API_DEBUG_URL = "https://api-debug.company.example";
		public const String API_SUPPPORT_URL = "https://api-support.company.example";

		/// <summary>
		/// Window sizes for flight lookups, each in the unit its name gives; the lookback is stored
		/// as a negative day count.
		/// </summary>
		public const Int32 FLIGHTINFO_LOOKAHEAD_HOURS = 8;
		public const Int32 FLIGHTINFO_LOOKBACK_DAYS = -1;
		public const Int32 FLIGHTINFO_COMMUTEAHEAD_DAYS = 7;

        public static class APIAuth
        {
            public const String USERNAME = "YOUR_API_USERNAME";
            public const String PASSWORD = "YOUR_API_PASSWORD";
			public const String BASIC_AUTH_HEADER_VALUE = "YOUR_BASIC_AUTH_HEADER_VALUE";
		}

		public static class APIKeys
		{
			public const String OPENWEATHERMAP = "YOUR_OPENWEATHERMAP_API_KEY";
			public const String ACCUWEATHER = "YOUR_ACCUWEATHER_API_KEY";
			public const String GOOGLE_GEOCODING = "YOUR_GOOGLE_GEOCODING_API_KEY";
		}
        
		/// <summary>
		/// Numeric account ids, so callers can refer to an account by name instead of repeating the
		/// raw number.
		/// </summary>
		public static class Accounts
        {
            public const Int32 PRITEVIO = 1;
            public const Int32 NEALTEST = 7349558;
            public const Int32 APPLE = 6219019;
            public const Int32 ANDY = 2600632;
            public const Int32 ERIC = 45131;
            public const Int32 PAUL = 4772068;
            public const Int32 PHIL = 5989550;
            public const Int32 STEVE = 146181;
            public const Int32 UNITTESTER = 7446470;
            public const Int32 UNITTESTER2 = 8265412;
            public const Int32 UNITTESTER3 = 10073965;
            public const Int32 UNITTESTER4 = 10073968;
        }

		public static class AppTeamIds
		{
			public const String JALTANIA = "YOUR_JALTANIA_TEAM_ID";
			public const String LogbookPro = "YOUR_LOGBOOKPRO_TEAM_ID";
		}

		public static class AppCenterAPIKeys
		{
			public const String JALTANIA_Production = "YOUR_JALTANIA_PRODUCTION_APPCENTER_KEY";
			public const String JALTANIA_Development = "YOUR_JALTANIA_DEVELOPMENT_APPCENTER_KEY";
			public const String LogbookPro_IOS = "YOUR_LOGBOOKPRO_IOS_APPCENTER_KEY";
			public const String LogbookPro_Android = "YOUR_LOGBOOKPRO_ANDROID_APPCENTER_KEY";
		}

		public static class AppBundleIds
		{
			public const String JALTANIA = "YOUR_JALTANIA_BUNDLE_ID";
			public const String LogbookPro = "YOUR_LOGBOOKPRO_BUNDLE_ID";
		}

		public static class MediaTypes
		{
			/// <summary>
			/// Media type string for BSON-encoded request or response bodies.
			/// </summary>
			public const String BSON = "application/bson";
		}

		public static class PushNotificationPasswords
		{
			public const String APPLE_CERT_JALTANIA_PWD = "YOUR_JALTANIA_PUSH_CERT_PASSWORD";
			public const String APPLE_CERT_LOGBOOKPRO = "YOUR_LOGBOOKPRO_PUSH_CERT_PASSWORD";

			public const String APPLE_CERT_JALTANIA_PWD_2022 = "YOUR_JALTANIA_PUSH_CERT_PASSWORD_2022";
			public const String APPLE_CERT_LOGBOOKPRO_2022 = "YOUR_LOGBOOKPRO_PUSH_CERT_PASSWORD_2022";
		}

		public static class AppleAppIds
		{
			public const String LogbookPro = "YOUR_LOGBOOKPRO_APPLE_APP_ID";
			public const String JALTANIA = "YOUR_JALTANIA_APPLE_APP_ID";
		}

		public static class EmailAddresses
		{
			public const String SALES = "sales@company.example";
			public const String SUPPORT = "support@company.example";
			public const String FEEDBACK = "feedback@company.example";
		}

		/// <summary>
		/// User-facing texts shown when a flight lookup fails, one for each kind of failure.
		/// </summary>
		public static class FlightInfoErrorResponses
		{
			public const String OUTSIDE_DATE_WINDOW = "Flight is outside the range that can be searched.";
			public const String OUTSIDE_DATE_WINDOW_PAST = "Flight occurred too long ago to retrieve flight data.";
			public const String OUTSIDE_DATE_WINDOW_FUTURE = "Flight date is too far in the future. Try again later.";
			public const String UNABLE_TO_FIND_FLIGHT = "No data found. Check flight information and retry. If deadhead on another airline, prefix flight number with airline ICAO code i.e. FFT1375.";
			public const String UNABLE_TO_FIND_FLIGHT_DEADHEAD = "No data found. Check flight information and retry. If deadhead on another airline, prefix flight number with airline ICAO code i.e. FFT1375.";
			public const String SERVER_ERROR = "Unable to lookup flight. Check flight number and times then retry.";
		}
	}

	/// <summary>
	/// Numbers are set explicitly, so each code keeps its value if members are reordered or added.
	/// Success alone is zero, which is also the value of an unset field of this type.
	/// </summary>
	public enum FlightInfoErrorCodes
	{
		Success = 0,
		OutsideDateWindow = 400,
		UnableToFindFlight = 401,
		UnableToFindDeadheadFlight = 402,
		FlightTooFarInFuture = 403,
		FlightTooFarInPast = 404,
		ServerError = 500
	}

	/// <summary>
	/// Members carry implicit values from zero upward in declaration order, so inserting a member
	/// shifts the numbers of every member after it.
	/// </summary>
	public enum GeoRegExStrings
	{
		LatitudeDEC,
		LatitudeDMS,
		LatitudeGPS,
		LongitudeDEC,
		LongitudeDMS,
		LongitudeGPS,
		Email
	}

	public enum GeoLookupMode
	{
		LatLon,
		Airport
	}

	public enum GeoDistanceUnit
	{
		NauticalMiles,
		Kilometer,
		StatuteMiles
	}

	/// <summary>
	/// Outcome of checking a flight date against the lookup window; unlike FlightInfoErrorCodes,
	/// its members have implicit values starting at zero.
	/// </summary>
	public enum FlightInfoDateResult
	{
		FlightDateWithinBoundsOfProvider,
		FlightTooFarInPast,
		FlightTooFarInFuture,
		FlightOutsideQueryProtectedBounds,
	}
}
