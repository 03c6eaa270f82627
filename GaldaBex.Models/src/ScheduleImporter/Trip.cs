/*
 * Holds one trip with its totals, crew names and a Days collection, each Day pointing back by
 * TripId. The constructor sets LastUpdatedUtc to UTC now, BIDLINE false, a new RowGuid, DataSetId
 * 0 and an empty Days list.
 */
using System;
using System.Collections.Generic;

namespace GaldaBex.Models.ScheduleImporter
{
	public class Trip
	{
		public int TripId { get; set; }
		public int UserId { get; set; }
		public DateTime? LastUpdatedUtc { get; set; }
		public string TripNumber { get; set; }
		public DateTime? StartDate { get; set; }
		public bool BIDLINE { get; set; }
		public string Crew { get; set; }
		public string Block { get; set; }
		public string Credit { get; set; }
		public string TAFB { get; set; }
		public string Duty { get; set; }
		public string Pay { get; set; }
		public string Rest { get; set; }
		public string Remarks { get; set; }
		public Guid? RowGuid { get; set; }
        public string CAName { get; set; }
        public string CAEmpId { get; set; }
        public string FOName { get; set; }
        public string FOEmpId { get; set; }
        public int? DataSetId { get; set; }
		/// <summary>
		/// TransactionId is not set by the constructor and stays null until assigned.
		/// </summary>
		public Guid? TransactionId { get; set; }

        public virtual ICollection<Day> Days { get; set; }

		public Trip()
		{
		  this.LastUpdatedUtc = DateTime.UtcNow;
		  this.BIDLINE = false;
		  this.RowGuid = Guid.NewGuid();
		  this.DataSetId = 0;

		  this.Days = new List<Day>();
		}
	}
}
