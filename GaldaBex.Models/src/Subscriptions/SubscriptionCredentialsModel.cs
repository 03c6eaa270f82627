/*
 * Carries a user's id, name, roles and error text; UserRoles is null until assigned.
 */
using System.Collections.Generic;

namespace GaldaBex.Models.Subscriptions
{
	public class SubscriptionCredentialsModel
	{
		public int UserId { get; set; }
		public string Username { get; set; }
		public string ErrorInfo { get; set; }
		public List<string> UserRoles { get; set; }
	}
}
