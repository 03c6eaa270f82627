/*
 * Has the same shape as the 1360x640 model but carries the 680x320 array instead, with id, date
 * and file name.
 */
using System;
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData {
    public class WeatherRadar_GetLatestImages680x320ReturnModel {
        public WeatherRadar_GetLatestImages680x320ReturnModel() {
        }
        public int ImageId { get; set; }
        public System.DateTime ImageDate { get; set; }
        public string ImageFilename { get; set; }
        public byte[] RadarImage680x320 { get; set; }
    }
}
