using System;
using System.Collections.Generic;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// Holds one address of a user, used by basket shipments and grouped by country.
    /// </summary>
    public class ac_Address
    {
        public int AddressId { get; set; }
        public int UserId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Company { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string Province { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public bool Residence { get; set; }
        public virtual ac_Country ac_Country { get; set; }
        public virtual ac_User ac_User { get; set; }
        public virtual ICollection<ac_BasketShipment> ac_BasketShipments { get; set; }

        public ac_Address()
        {
            this.ac_BasketShipments = new List<ac_BasketShipment>();
        }
    }
}
