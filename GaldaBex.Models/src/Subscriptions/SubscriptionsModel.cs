/*
 * Describes one subscription with plan, titles, link and free-trial flag. ExpirationUtc is
 * non-nullable, so an unset value reads as DateTime.MinValue.
 */
using System;

namespace GaldaBex.Models.Subscriptions
{
	public class SubscriptionsModel
	{
		public SubscriptionPlan Plan { get; set; }
		public string SubscriptionTitle { get; set; }
		public string SubscriptionSubTitle { get; set; }
		public DateTime ExpirationUtc { get; set; }
		public string Link { get; set; }
		public bool IsFreeTrial { get; set; }
	}
}
