/*
 * Keeps a user's trips as one TripData byte array. The constructor gives it a new RowGuid and
 * stamps LastUpdatedUtc and CreatedUtc with UTC now.
 */
using System;

namespace GaldaBex.Models.ScheduleImporter
{
	public class TripStore
	{
		public int TripId { get; set; }
		public System.Guid RowGuid { get; set; }
		public int UserId { get; set; }
		public DateTime? LastUpdatedUtc { get; set; }
		public DateTime? CreatedUtc { get; set; }
		public byte[] TripData { get; set; }

		public TripStore()
		{
			this.RowGuid = System.Guid.NewGuid();
			this.LastUpdatedUtc = System.DateTime.UtcNow;
			this.CreatedUtc = System.DateTime.UtcNow;
		}
	}
}
