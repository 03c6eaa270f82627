/*
 * Carries one country string per row of a country-list query.
 */
namespace GaldaBex.Models.GaldaBex_AppData
{
    public class Airports_Select_CountriesReturnModel
    {
        public string country { get; set; }
    }
}
