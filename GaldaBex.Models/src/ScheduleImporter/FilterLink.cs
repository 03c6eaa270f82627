/*
 * Pairs an AirlineID with a FilterID under its own LinkID.
 */
namespace GaldaBex.Models.ScheduleImporter
{
	public class FilterLink
	{
		public int LinkID { get; set; }
        public int AirlineID { get; set; }
        public int FilterID { get; set; }
    }
}
