namespace GaldaBex.Models
{
    /// <summary>
    /// Specifies the type of code used for airport identification
    /// </summary>
    public enum AirportCodeType
    {
        /// <summary>
        /// Members carry no explicit values, so IATA is 0 and reordering changes stored numbers.
        /// </summary>
        IATA,

        ICAO,

        FAA
    }
}
