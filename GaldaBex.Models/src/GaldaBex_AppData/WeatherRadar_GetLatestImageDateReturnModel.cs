/*
 * Wraps a single non-nullable ImageDate, which is DateTime.MinValue if never set.
 */
using System;
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData {
    public class WeatherRadar_GetLatestImageDateReturnModel {
        public WeatherRadar_GetLatestImageDateReturnModel() {
        }
        public System.DateTime ImageDate { get; set; }
    }
}
