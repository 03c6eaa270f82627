/*
 * Holds one flight leg of a Day, linked by the nullable DayId and the Day reference, with times
 * kept both as strings and as nullable UTC DateTime values. The constructor gives each leg a new
 * RowGuid, a UTC LastUpdatedUtc, IsDeadhead false and DataSetId 0.
 */
using System;

namespace GaldaBex.Models.ScheduleImporter
{
	public class Leg
	{
		public int LegId { get; set; }
		public int UserId { get; set; }
		public Guid? RowGuid { get; set; }
		public DateTime? LastUpdatedUtc { get; set; }
		public int? DayId { get; set; }
		public string FlightNumber { get; set; }
		public bool? IsDeadhead { get; set; }
		public string Dep { get; set; }
		public string Des { get; set; }
		public string OutTime { get; set; }
		public string InTime { get; set; }
		/// <summary>
		/// OutTimeUtc and InTimeUtc are strings, separate from OutDateTimeUtc and InDateTimeUtc;
		/// nothing here keeps the two forms in step.
		/// </summary>
		public string OutTimeUtc { get; set; }
		public string InTimeUtc { get; set; }
		public DateTime? LegDateUtc { get; set; }
		public string AircraftType { get; set; }
		public string AircraftIdent { get; set; }
		public string Block { get; set; }
		public string Credit { get; set; }
		public string Ground { get; set; }
		public string Duty { get; set; }
		public string Pay { get; set; }
		public string MealCode { get; set; }
		public string BlockDEC { get; set; }
		public string CreditDEC { get; set; }
		public DateTime? InDateTimeUtc { get; set; }
		public DateTime? OutDateTimeUtc { get; set; }
		public int? DataSetId { get; set; }
		public string ShipNumber { get; set; }
		public string DepAirportId { get; set; }
		public string DestAirportId { get; set; }
		public decimal? Night { get; set; }

		public virtual Day Day { get; set; }

		public Leg()
		{
			this.RowGuid = Guid.NewGuid();
			this.LastUpdatedUtc = DateTime.UtcNow;
			this.IsDeadhead = false;
			this.DataSetId = 0;
		}
	}
}
