/*
 * Gathers four lists of radar rows, one per result set. The first three nested types each pair
 * ImageId, ImageFilename and ImageDate with one image array. The fourth mirrors every WeatherRadar
 * column, including RowGuid and Timestamp.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace GaldaBex.Models.GaldaBex_AppData {
    public class WeatherRadar_GetImagesAfterIdReturnModel {
        public WeatherRadar_GetImagesAfterIdReturnModel() {
        }
        /// <summary>
        /// These are public fields, not properties, and they are null after construction, so code
        /// reading them gets null until a list is assigned.
        /// </summary>
        public List<ResultSetModel1> ResultSet1;
        public List<ResultSetModel2> ResultSet2;
        public List<ResultSetModel3> ResultSet3;
        public List<ResultSetModel4> ResultSet4;
        /// <summary>
        /// Holds only the unsized image. The next two sets differ only in which sized array they
        /// carry.
        /// </summary>
        public class ResultSetModel1 {
            public ResultSetModel1() {
            }
            public int ImageId { get; set; }
            public string ImageFilename { get; set; }
            public System.DateTime ImageDate { get; set; }
            public byte[] RadarImage { get; set; }
        }
        public class ResultSetModel2 {
            public ResultSetModel2() {
            }
            public int ImageId { get; set; }
            public string ImageFilename { get; set; }
            public System.DateTime ImageDate { get; set; }
            public byte[] RadarImage680x320 { get; set; }
        }
        public class ResultSetModel3 {
            public ResultSetModel3() {
            }
            public int ImageId { get; set; }
            public string ImageFilename { get; set; }
            public System.DateTime ImageDate { get; set; }
            public byte[] RadarImage1360x640 { get; set; }
        }
        /// <summary>
        /// Has the same members as WeatherRadar, so copying between the two is a one-to-one
        /// property match.
        /// </summary>
        public class ResultSetModel4 {
            public ResultSetModel4() {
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
}
