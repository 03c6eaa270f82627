/*
 * Maps an IP range, held as two long values, to a country code, region and city.
 */
namespace GaldaBex.Models.AbleCommerce
{
    public class ac_IPLocation
    {
        public long IPRangeStart { get; set; }
        public long IPRangeEnd { get; set; }
        public string CountryCode { get; set; }
        public string Region { get; set; }
        public string City { get; set; }
    }
}
