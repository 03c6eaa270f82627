/*
 * Carries only a FilterData byte array, the same field tblFilter stores.
 */
namespace GaldaBex.Models.ScheduleImporter
{
	public class Filters_GetByIDReturnModel
	{
		public byte[] FilterData { get; set; }
	}
}
