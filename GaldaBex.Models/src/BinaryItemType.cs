namespace GaldaBex.Models
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Identifies the type of arbitrary binary content
    /// </summary>
    public enum BinaryItemType
    {
        /// <summary>
        /// Backup file for the cloud backup subscription plan
        /// </summary>
        [EnumMember]
        CloudBackup = 1,

        /// <summary>
        /// JALTANIA Data file
        /// </summary>
        [EnumMember]
        JALTANIA = 2,
    }
}
