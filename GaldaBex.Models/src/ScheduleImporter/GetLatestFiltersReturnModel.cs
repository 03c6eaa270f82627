/*
 * Holds a single Filters string, the same property found on Filter.
 */
namespace GaldaBex.Models.ScheduleImporter
{
	public class GetLatestFiltersReturnModel
	{
		public string Filters { get; set; }
	}
}
