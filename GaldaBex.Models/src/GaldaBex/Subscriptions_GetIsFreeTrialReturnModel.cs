/*
 * Holds one IsFreeTrial flag, which can be true, false or null.
 */
namespace GaldaBex.Models.GaldaBex
{
    public partial class Subscriptions_GetIsFreeTrialReturnModel
    {
        public bool? IsFreeTrial { get; set; }
    }
}
