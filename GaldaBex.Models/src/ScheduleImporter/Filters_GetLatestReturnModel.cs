/*
 * Holds one FilterData byte array, matching the property on tblFilter.
 */
namespace GaldaBex.Models.ScheduleImporter
{
	public class Filters_GetLatestReturnModel
	{
		public byte[] FilterData { get; set; }
	}
}
