/*
 * Describes how a store formats and converts one currency: symbol, digit count, separators, sign
 * patterns, ISO code, exchange rate, and the auto-update settings.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Currency
    {
        public int CurrencyId { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string CurrencySymbol { get; set; }
        public int DecimalDigits { get; set; }
        public string DecimalSeparator { get; set; }
        public string GroupSeparator { get; set; }
        public string GroupSizes { get; set; }
        public byte NegativePattern { get; set; }
        public string NegativeSign { get; set; }
        public byte PositivePattern { get; set; }
        public string ISOCode { get; set; }
        public Nullable<byte> ISOCodePattern { get; set; }
        public decimal ExchangeRate { get; set; }
        public bool AutoUpdate { get; set; }
        public System.Nullable<System.DateTime> LastUpdate { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        public ac_Currency()
        {
            // A new currency starts at a rate of 1 rather than 0. Multiplying an amount by the
            // rate therefore leaves it unchanged until a real rate is set.
            this.ExchangeRate = 1M;
        }
    }
}
