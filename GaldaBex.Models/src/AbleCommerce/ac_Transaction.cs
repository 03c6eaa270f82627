using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GaldaBex.Models.AbleCommerce
{
    /// <summary>
    /// One gateway operation on a payment, such as an authorization, capture, void or refund. A
    /// payment can hold many of these rows, each with its own status and gateway response.
    /// </summary>
    public class ac_Transaction
    {
        /// <summary>
        ///   <para>Unique identifier for the transaction entry. Primary Key.</para>
        /// </summary>
        public int TransactionId { get; set; }

        /// <summary>
        ///   <para>Identifies the type of transaction (authorize, capture, void, refund).</para>
        /// </summary>
        public short TransactionTypeId { get; set; }

        /// <summary>
        ///   <para>Identifies the payment that was intiated.</para>
        /// </summary>
        public int PaymentId { get; set; }

        /// <summary>
        ///   <para>Identifies the payment gateway that was utilized.</para>
        /// </summary>
        public int? PaymentGatewayId { get; set; }

        /// <summary>
        ///   <para>Transaction or refrerence number provided by the payment gateway for this transaction.</para>
        /// </summary>
        public string ProviderTransactionId { get; set; }

        /// <summary>
        ///   <para>Date the transaction was initiated.</para>
        /// </summary>
        public DateTime TransactionDate { get; set; }

        /// <summary>
        ///   <para>Amount for the transaction.</para>
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        ///   <para>Indicates the current status of the transaction (pending, complete, declined, error).</para>
        /// </summary>
        public short TransactionStatusId { get; set; }

        /// <summary>
        ///   <para>Response code related to the payment gateway for this transaction. This can be different with each payment gateway.</para>
        /// </summary>
        public string ResponseCode { get; set; }

        /// <summary>
        ///   <para>Response Message related to the payment gateway for this transaction. This message comes from the payment gateway.</para>
        /// </summary>
        public string ResponseMessage { get; set; }

        /// <summary>
        ///   <para>Authorization code required by some payment gateways for certain operations such as voids and captures.</para>
        /// </summary>
        public string AuthorizationCode { get; set; }

        /// <summary>
        ///   <para>Holds the result of the AVS verification, if the gateway supports address verification.</para>
        /// </summary>
        public string AVSResultCode { get; set; }

        /// <summary>
        ///   <para>Holds the result of the Card Validation Number (CVV) verification, if the gateway supports address verification.</para>
        /// </summary>
        public string CVVResultCode { get; set; }

        /// <summary>
        ///   <para>Value indicating the result of the Cardholder Authentication Verification (CAV) process performed by the gateway. This field may be populated with any of the AVS or CVV results and Visa-specific results defined as follows: 0 - CAVV check failed, 1 - CAVV check passed, 2 - CAVV check skipped due to the transaction not being submitted for CAVV processing (pass through plug-in), 3 - Unable to perform CAVV check (incorrect formatting of transaction data, etc.), 4 - CAVV check not performed because card is not eligible for Cardholder Authentication Program (ExpressPay), 8 - CAVV check disabled by user, 9 - Soft decline due to system error.</para>
        /// </summary>
        public string CAVResultCode { get; set; }

        /// <summary>
        ///   <para>The IP address of the customer's computer making the purchase which may be included and required with certain payment gateway transactions.</para>
        /// </summary>
        public string RemoteIP { get; set; }

        /// <summary>
        ///   <para>Some payment gateways require the referrer property to identify the owner of the merchant account.</para>
        /// </summary>
        public string Referrer { get; set; }

        /// <summary>
        ///   <para>Data stored or retrieved from the gateway. For example, the Google Checkout gateway payment method uses this field to store the google order number.</para>
        /// </summary>
        public string AdditionalData { get; set; }

        /// <summary>
        /// Subscriptions tied to this transaction. The list starts empty in the constructor.
        /// </summary>
        public virtual ICollection<ac_Subscription> ac_Subscriptions { get; set; }
        public virtual ac_Payment ac_Payment { get; set; }
        /// <summary>
        /// Null when PaymentGatewayId is null, for example on entries made without a gateway.
        /// </summary>
        public virtual ac_PaymentGateway ac_PaymentGateway { get; set; }

        /// <summary>
        /// Starts the subscription list empty so it can be enumerated without a null check.
        /// </summary>
        public ac_Transaction()
        {
            this.ac_Subscriptions = new List<ac_Subscription>();
        }
    }
}
