/*
 * Carries only the 680x320 array per row, with its id, date and file name. The other sizes and
 * RowGuid are not included.
 */
using System;
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData {
    public class WeatherRadar_GetSmallImagesAfterReturnModel {
        public WeatherRadar_GetSmallImagesAfterReturnModel() {
        }
        public int ImageId { get; set; }
        public System.DateTime ImageDate { get; set; }
        public byte[] RadarImage680x320 { get; set; }
        public string ImageFilename { get; set; }
    }
}
