/*
 * Carries a reduced airport row for time lookups by code: name, locality and region, the icao,
 * iata and faa codes, country, a text time zone and a nullable DST.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class Airports_Select_TimeDataByAirportCodeReturnModel
    {
        public string name { get; set; }
        public string locality { get; set; }
        public string region { get; set; }
        public string icao { get; set; }
        public string iata { get; set; }
        public string faa { get; set; }
        public string country { get; set; }
        public string timeZone { get; set; }
        public Nullable<int> DST { get; set; }
    }
}
