/*
 * A single latitude and longitude point, and the only constructor needs both values.
 */
namespace GaldaBex.Models
{
    public class WaypointModel
    {
        public WaypointModel(double lat, double lon)
        {
            Lat = lat;
            Lon = lon;
        }

        public double Lat { get; set; }
        public double Lon { get; set; }
    }
}
