/*
 * Holds a single nullable integer Tier as the result value.
 */
namespace GaldaBex.Models.GaldaBex
{
    public partial class Subscriptions_GetCloudBackupTierReturnModel
    {
        public int? Tier { get; set; }
    }
}
