/*
 * One full radar row with all three image sizes, RowGuid and Timestamp, matching WeatherRadar
 * member for member. ImageDate is non-nullable, while Timestamp may be null.
 */
using System;
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData {
    public class WeatherRadar_GetImagesAfterReturnModel {
        public WeatherRadar_GetImagesAfterReturnModel() {
        }
        public int ImageId { get; set; }
        public System.Guid RowGuid { get; set; }
        public System.DateTime ImageDate { get; set; }
        public byte[] RadarImage { get; set; }
        public byte[] RadarImage680x320 { get; set; }
        public byte[] RadarImage1360x640 { get; set; }
        public string ImageFilename { get; set; }
        public Nullable<System.DateTime> Timestamp { get; set; }
    }
}
