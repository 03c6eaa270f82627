/*
 * Carries RadarImage, the array without a size suffix, plus id, date and file name. The sized
 * arrays are not included.
 */
using System;
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData {
    public class WeatherRadar_GetLatestImagesLargeReturnModel {
        public WeatherRadar_GetLatestImagesLargeReturnModel() {
        }
        public int ImageId { get; set; }
        public System.DateTime ImageDate { get; set; }
        public string ImageFilename { get; set; }
        public byte[] RadarImage { get; set; }
    }
}
