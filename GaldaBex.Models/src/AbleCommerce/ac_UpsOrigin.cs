/*
 * Holds one country row of origin data: country and currency names and codes, plus optional
 * numeric limits. Every numeric field is nullable, so a missing database value reads as null
 * rather than zero.
 */
namespace GaldaBex.Models.AbleCommerce
{
    #region ac_UpsOrigin

    /// <summary>
    /// Class represents a record in the ac_UPSOrigin database table. 
    /// </summary>
    public class ac_UpsOrigin
    {
        public string CountryCode { get; set; }
        
        public string CountryName { get; set; }
        
        public string CurrencyName { get; set; }
        
        public string CurrencyCode { get; set; }
        
        public short? EuroAllowed { get; set; }
        
        public decimal? MIVDollar { get; set; }
        
        public decimal? MIVEuro { get; set; }
        
        /// <summary>
        /// A nullable short code whose meanings are not defined in this class.
        /// </summary>
        public short? UOM { get; set; }
        
        public decimal? MaxWeight { get; set; }
        
        public decimal? MaxMetricWeight { get; set; }
        
        public short? EUMember { get; set; }
    }
    #endregion

}
