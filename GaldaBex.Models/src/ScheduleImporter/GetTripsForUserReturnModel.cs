/*
 * Holds one TripData byte array, the same property TripStore keeps.
 */
namespace GaldaBex.Models.ScheduleImporter
{
	public class GetTripsForUserReturnModel
	{
		public byte[] TripData { get; set; }
	}
}
