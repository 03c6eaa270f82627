/*
 * Holds a single image id per row, with no image data.
 */
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData {
    public class WeatherRadar_GetImageIdsAfterReturnModel {
        public WeatherRadar_GetImageIdsAfterReturnModel() {
        }
        public int ImageId { get; set; }
    }
}
