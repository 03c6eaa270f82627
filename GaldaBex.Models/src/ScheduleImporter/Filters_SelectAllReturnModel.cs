/*
 * Lists a filter by FilterID, nullable LastUpdatedUtc and Comments, without its FilterData bytes.
 */
using System;

namespace GaldaBex.Models.ScheduleImporter
{
	public class Filters_SelectAllReturnModel
	{
		public int FilterID { get; set; }
		public Nullable<System.DateTime> LastUpdatedUtc { get; set; }
		public string Comments { get; set; }
	}
}
