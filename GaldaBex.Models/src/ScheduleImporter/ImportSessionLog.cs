/*
 * Captures one import session as text: the user, airline code, filter and time zone choices, the
 * login, landing and two scraped page URLs with their HTML, and the log, change manifest and raw
 * trip data.
 */
using System;

namespace GaldaBex.Models.ScheduleImporter
{
	public class ImportSessionLog
	{
		public int ImportSessionLogId { get; set; }
		public DateTime? Timestamp { get; set; }
		public int? UserId { get; set; }
		public string AirlineCode { get; set; }
		public string Filter { get; set; }
		public int? TimeZoneMode { get; set; }
		public string TimeZone { get; set; }
		public string LoginURL { get; set; }
		public string LoginHTML { get; set; }
		public string LandingURL { get; set; }
		public string LandingHTML { get; set; }
		public string ScrapedHrefURL1 { get; set; }
		public string ScrapedHrefHTML1 { get; set; }
		public string ScrapedHrefURL2 { get; set; }
		public string ScrapedHrefHTML2 { get; set; }
		public string Log { get; set; }
		public string ChangeManifest { get; set; }
		public string RawTripData { get; set; }
	}
}
