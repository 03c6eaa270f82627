namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// CREATE PROCEDURE [dbo].[nc_Subscriptions_GetPlanTierRank]
    /// </summary>
    public class nc_Subscriptions_GetCloudBackupTierReturnModel
    {
        /// <summary>
        /// Tier is nullable, so a result with no matching plan comes back as null rather than zero.
        /// </summary>
        public int? Tier { get;  set; }
    }
}
