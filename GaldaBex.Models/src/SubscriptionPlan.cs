namespace GaldaBex.Models
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Identifies the features included on a given subscription plan
    /// </summary>
    [DataContract]
    public enum SubscriptionPlan
    {
        /// <summary>
        /// Indicates the user is an a beta participant and not officially on a plan subscription
        /// </summary>
        [EnumMember]
        Beta = -2,

        /// <summary>
        /// Used for testing purposes to indicate all subscription plans are applicable
        /// </summary>
        [EnumMember]
        All = -1,

        /// <summary>
        /// Some basic level plan
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Log full schedule into the JALTANIA logbook, with JALTANIA access
        /// </summary>
        [EnumMember]
        ScheduleImporter = 1,

        /// <summary>
        /// Not currently used in any users because we already have a large number of existing cloud sync users not on any plan
        /// We could consider putting all current users on this plan or similar instead of the current default.
        /// </summary>
        [EnumMember]
        CloudSync = 2,

        /// <summary>
        /// CloudBackup has no summary; BinaryItemType.CloudBackup also has the value 1, not 3, so
        /// the two enums cannot be cast into each other.
        /// </summary>
        [EnumMember]
        CloudBackup = 3,

        /// <summary>
        /// Not currently used because we decided not to use the combo plan, but no harm in leaving it in the enumeration
        /// </summary>
        [EnumMember]
        Combo = 4,

        /// <summary>
        /// Log full schedule into the CloudData Shared sync point, with JALTANIA access
        /// </summary>
        [EnumMember]
        CloudDataShared = 5,

        /// <summary>
        /// Log full schedule into a private CloudData point, with JALTANIA access
        /// </summary>
        [EnumMember]
        CloudDataPrivate = 6,

        /// <summary>
        /// Logbook Pro Mobile 5 App, JALTANIA plan, i.e. aggregate tier 2, 3, or 4
        /// </summary>
        [EnumMember]
        LogbookProMobile = 7,

        /// <summary>
        /// APD Logbook Mobile 7 App, Basic Tier Plan
        /// </summary>
        [EnumMember]
        JALTANIAMobileBasic = 8,

        /// <summary>
        /// APD Logbook Mobile 7 App, Pro Tier Plan
        /// </summary>
        [EnumMember]
        JALTANIAMobilePro = 9,

        /// <summary>
        /// APD Logbook Mobile 7 App, Prem Tier Plan
        /// </summary>
        [EnumMember]
        JALTANIAMobilePrem = 10,

        /// <summary>
        /// APD Logbook Mobile 7 App, Enterprise Tier Plan
        /// </summary>
        [EnumMember]
        JALTANIAMobileEnterprise = 11,

        /// <summary>
        /// ScheduleImporterNoJALTANIA has no summary; its value 12 follows the JALTANIA tiers and differs
        /// from ScheduleImporter at 1.
        /// </summary>
        [EnumMember]
        ScheduleImporterNoJALTANIA = 12,
    }
}
