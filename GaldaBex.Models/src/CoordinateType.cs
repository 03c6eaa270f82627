namespace GaldaBex.Models
{
    /// <summary>
    /// Identifies the coordinate format for latitude and longitude, e.g. DEC, DMS, or GPS. 
    /// </summary>
    public enum CoordinateType
    {
        /// <summary>
        /// DEC is 0, so an unset CoordinateType field means decimal.
        /// </summary>
        DEC = 0,

        DMS = 1,

        GPS = 2
    }
}
