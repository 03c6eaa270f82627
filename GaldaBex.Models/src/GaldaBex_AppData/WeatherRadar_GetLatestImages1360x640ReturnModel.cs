/*
 * One row with id, date, file name and only the 1360x640 image. The other sizes and RowGuid are
 * left out.
 */
using System;
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData {
    public class WeatherRadar_GetLatestImages1360x640ReturnModel {
        public WeatherRadar_GetLatestImages1360x640ReturnModel() {
        }
        public int ImageId { get; set; }
        public System.DateTime ImageDate { get; set; }
        public string ImageFilename { get; set; }
        public byte[] RadarImage1360x640 { get; set; }
    }
}
