/*
 * Carries one row returned by the stored procedure named above: the subscription and account keys,
 * the app id and the stored base64 receipt.
 */
namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// CREATE PROCEDURE [dbo].[nc_Subscriptions_GetAppleSubscriptionsToVerify]
    /// </summary>
    public class nc_Subscriptions_GetAppleSubscriptionsToVerifyReturnModel
    {
        public int SubscriptionId { get;  set; }

        public int AccountID { get;  set; }

        public int? AppId { get;  set; }

        public string ReceiptBase64 { get;  set; }
    }
}
