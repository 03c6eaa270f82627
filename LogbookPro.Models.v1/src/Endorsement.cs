/*
 * Defines an incoming shape and a stored shape for an endorsement. The DTO has no int ID, ItemID,
 * Deleted flag or timestamps; only Endorsement carries them, and the stored type keys by a Guid
 * ItemID rather than a string.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace LogbookPro.Models.v1 {
    public class EndorsementDTO
    {
        /// <summary>
        /// [Required] rejects a null, empty or whitespace RowGuid by default, but it does not check
        /// that the text parses as a Guid.
        /// </summary>
        [Required]
        public string RowGuid { get; set; }

        [Required]
        public int UserId { get; set; }

        public string EndorserName { get; set; }
        public string EndorserId { get; set; }
        public DateTime? EndorserExpiration { get; set; }
        public string Endorsement { get; set; }
        public string EndorserSignature { get; set; }
        public DateTime? EndorsementDate { get; set; }
        public string Limitations { get; set; }
    }
    public   class Endorsement {
        public int ID { get; set; }
        public Guid ItemID { get; set; }
        public int UserId { get; set; }
        public bool? Deleted { get; set; }
        public DateTime? LastUpdatedUtc { get; set; }
        public DateTime? CreatedUtc { get; set; }
        public string EndorserName { get; set; }
        public string EndorserId { get; set; }
        public DateTime? EndorserExpiration { get; set; }
        /// <summary>
        /// C# forbids a member named after its enclosing type, so the endorsement text sits in
        /// Endorsement_ here while the DTO calls it Endorsement.
        /// </summary>
        public string Endorsement_ { get; set; }
        public string EndorserSignature { get; set; }
        public DateTime? Timestamp { get; set; }
        public DateTime? EndorsementDate { get; set; }
        public string Limitations { get; set; }
    }
}
