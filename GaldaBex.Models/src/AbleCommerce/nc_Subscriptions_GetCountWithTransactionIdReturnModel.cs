/*
 * Holds the single nullable count column returned by the stored procedure named above.
 */
namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// CREATE PROCEDURE [dbo].[nc_Subscriptions_GetCountWithTransactionId]
    /// </summary>
    public class nc_Subscriptions_GetCountWithTransactionIdReturnModel
    {
        public int? RowCounter { get;  set; }
    }
}
