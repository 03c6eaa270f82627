namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// /****** Object:  StoredProcedure [dbo].[nc_Subscriptions_GetIsFreeTrial]    Script Date: 10/16/2020 3:37:51 PM ******/
    /// </summary>
    public class nc_Subscriptions_GetIsFreeTrialReturnModel
    {
        /// <summary>
        /// IsFreeTrial is nullable, so an absent row or null column is distinct from false.
        /// </summary>
        public bool? IsFreeTrial { get;  set; }
    }
}
