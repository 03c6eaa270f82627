/*
 * Holds one beta tester sign-up; the constructor seeds its nullable fields, so a new instance
 * starts with concrete values instead of nulls.
 */
using System;

namespace GaldaBex.Models.GaldaBex_AppData
{
    public class BetaTester
    {
        public BetaTester()
        {
            Exported = false;
            Approved = true;
            Joined = DateTime.UtcNow;
            // It starts at -1 rather than null, so HasValue is already true on a fresh instance.
            UserId = -1;
            OptOut = false;
        }
        public int ID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public int AppId { get; set; }
        public bool? Exported { get; set; }
        public bool? Approved { get; set; }
        public DateTime? Joined { get; set; }
        public int? UserId { get; set; }
        public string Other { get; set; }
        public bool? OptOut { get; set; }
    }
}
