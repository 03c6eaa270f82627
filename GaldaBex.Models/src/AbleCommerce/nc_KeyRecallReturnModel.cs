/*
 * Result row with Name, prodcode, RegName and a nullable OrderDate, null when no date is present.
 */
using System;

namespace GaldaBex.Models.AbleCommerce
{
    public class nc_KeyRecallReturnModel
    {
        public string Name { get; set; }
        public string prodcode { get; set; }
        public string RegName { get; set; }
        public DateTime? OrderDate { get; set; }
    }
}
