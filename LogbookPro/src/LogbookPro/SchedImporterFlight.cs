/*
 * Holds one flight read by the schedule importer as plain settable properties with no logic of its
 * own.
 */
using System;

namespace LogbookPro
{
	internal class SchedImporterFlight
	{
		public DateTime TripDate { get; set; }
		public string AircraftType { get; set; }
		public string AircraftIdent { get; set; }
		public string Route { get; set; }
		public DateTime OUT { get; set; }
		public DateTime IN { get; set; }
		public int Duration { get; set; }
		public string FlightNumber { get; set; }
		public string TripNumber { get; set; }
		public string Crew { get; set; }
		public string Hotel { get; set; }
		public string Remarks { get; set; }
		public string DutyOn { get; set; }
		public string DutyOff { get; set; }
		public int Legs { get; set; }
		public string DutyTime { get; set; }
		public bool IsDeadhead { get; set; }
		public int TripUniqueIndex { get; set; }

		/// <summary>
		/// Leaves strings null, dates at DateTime.MinValue, numbers at zero and IsDeadhead false
		/// until each property is set.
		/// </summary>
		public SchedImporterFlight() { }
	}
}
