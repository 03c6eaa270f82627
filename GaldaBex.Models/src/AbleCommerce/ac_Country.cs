/*
 * Holds a country for a store under a string country code, with a name and an address format. It
 * lists the country's addresses, provinces, ship zone links and warehouses, and the constructor
 * starts all four collections as empty lists.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    public class ac_Country
    {
        public string CountryCode { get; set; }
        public int StoreId { get; set; }
        public string Name { get; set; }
        public string AddressFormat { get; set; }
        public virtual ICollection<ac_Address> ac_Addresses { get; set; }
        public virtual ICollection<ac_Province> ac_Provinces { get; set; }
        public virtual ICollection<ac_ShipZoneCountry> ac_ShipZoneCountries { get; set; }
        public virtual ICollection<ac_Warehouse> ac_Warehouses { get; set; }
        public virtual ac_Store ac_Store { get; set; }

        public ac_Country()
        {
            this.ac_Addresses = new List<ac_Address>();
            this.ac_Provinces = new List<ac_Province>();
            this.ac_ShipZoneCountries = new List<ac_ShipZoneCountry>();
            this.ac_Warehouses = new List<ac_Warehouse>();
        }
    }
}
