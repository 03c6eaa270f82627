/*
 * Stores one radar image in three byte-array sizes with its date and file name. The constructor
 * sets RowGuid and a UTC Timestamp but leaves ImageDate to the caller.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class WeatherRadar
    {
        /// <summary>
        /// Sets the columns to their default creation values,
        /// if any were specified.
        /// </summary>
        public WeatherRadar()
        {
            this.RowGuid = System.Guid.NewGuid();
            this.Timestamp = DateTime.UtcNow;
        }
    
        public int ImageId { get; set; }
        public System.Guid RowGuid { get; set; }
        /// <summary>
        /// This is non-nullable and the constructor does not set it, so it stays DateTime.MinValue
        /// until assigned.
        /// </summary>
        public System.DateTime ImageDate { get; set; }
        public byte[] RadarImage { get; set; }
        public byte[] RadarImage680x320 { get; set; }
        public byte[] RadarImage1360x640 { get; set; }
        public string ImageFilename { get; set; }
        public Nullable<System.DateTime> Timestamp { get; set; }
    }
}
