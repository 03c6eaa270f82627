/*
 * Holds one day of a trip, with a TripId, a Trip reference and a Legs collection. The constructor
 * gives it a new RowGuid, a UTC LastUpdatedUtc, DataSetId 0 and an empty Legs list.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.ScheduleImporter
{
	public class Day
	{
		public int DayId { get; set; }
		public int UserId { get; set; }
		public Guid? RowGuid { get; set; }
		public DateTime? LastUpdatedUtc { get; set; }
		public int TripId { get; set; }
		public string DutyOn { get; set; }
		public string DutyOff { get; set; }
		public string Hotel { get; set; }
		public string Block { get; set; }
		public string Credit { get; set; }
		public string Ground { get; set; }
		public string Duty { get; set; }
		public string Rest { get; set; }
		public string Pay { get; set; }
		public DateTime? DutyOnUtc { get; set; }
		public DateTime? DutyOffUtc { get; set; }
		public int? DataSetId { get; set; }
		public string DayDate { get; set; }

		public virtual ICollection<Leg> Legs { get; set; }
		public virtual Trip Trip { get; set; }

		public Day()
		{
			this.RowGuid = Guid.NewGuid();
			this.LastUpdatedUtc = DateTime.UtcNow;
			this.DataSetId = 0;
			// Starting with an empty list lets callers add legs without a null check.
			this.Legs = new List<Leg>();
		}
	}
}
