using System.Runtime.Serialization;
using System.ServiceModel;

namespace GaldaBex.Utilities
{
    /// <summary>
    /// Defines precisely what cloud and/or data services a user is subscribed to.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "SubscriptionPlan", Namespace = "http://schemas.datacontract.org/2004/07/GaldaBex.Utilities")]
    public enum SubscriptionPlan
    {
        [EnumMember]
        Beta = -2,
        [EnumMember]
        All = -1,
        [EnumMember]
        None = 0,
        /// <summary>
        /// Local Schedule Importer (LSI)
        /// </summary>
        [EnumMember]
        ScheduleImporter = 1,
        /// <summary>
        /// Cloud Sync
        /// </summary>
        [EnumMember]
        CloudSync = 2,
        /// <summary>
        /// Cloud Backup
        /// </summary>
        [EnumMember]
        CloudBackup = 3,
        /// <summary>
        /// Cloud Sync (+) Cloud Backup = Cloud Sync & Backup
        /// </summary>
        [EnumMember]
        Combo = 4, 
        /// <summary>
        /// Locates, uploads, downloads and returns Cloud Shared data to the Mobile App.
        /// </summary>
        [EnumMember]
        CloudDataShared = 5, 
        /// <summary>
        /// Locates, uploads, downloads and returns Cloud Private data to the Mobile App.
        /// </summary>
        [EnumMember]
        CloudDataPrivate = 6, 
        [EnumMember]
        LogbookProMobile = 7,
        [EnumMember]
        JALTANIAMobileBasic = 8,
        [EnumMember]
        JALTANIAMobilePro = 9,
        [EnumMember]
        JALTANIAMobilePrem = 10,
        [EnumMember]
        JALTANIAMobileEnterprise = 11,
        [EnumMember]
        ScheduleImporterNoJALTANIA = 12
    }
}
