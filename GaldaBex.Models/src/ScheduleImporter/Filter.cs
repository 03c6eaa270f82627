/*
 * Defines two filter records. Filter is stamped with CreatedUtc on creation and holds Filters and
 * FilterXml strings. tblFilter keeps FilterData bytes plus a new RowGuid and UTC timestamps.
 */
using System;

namespace GaldaBex.Models.ScheduleImporter
{
	public partial class Filter
	{
        public int FilterId { get; set; }
		public DateTime CreatedUtc { get; set; }
		public string Filters { get; set; }
		public string FilterXml { get; set; }

        public Filter()
        {
            this.CreatedUtc = DateTime.UtcNow;
        }
    }

	public partial class tblFilter
	{
		public int FilterID { get; set; }
		public System.Guid RowGuid { get; set; }
		public byte[] ts { get; set; }
		public Nullable<System.DateTime> LastUpdatedUtc { get; set; }
		public Nullable<System.DateTime> CreationDateUtc { get; set; }
		public string Comments { get; set; }
		public byte[] FilterData { get; set; }

		public tblFilter()
		{
			this.RowGuid = System.Guid.NewGuid();
			// Both timestamps read DateTime.UtcNow separately and can differ by a few ticks.
			this.LastUpdatedUtc = System.DateTime.UtcNow;
			this.CreationDateUtc = System.DateTime.UtcNow;
		}
	}
}
