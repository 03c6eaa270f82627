/*
 * Describes a user account: whether it is valid, its roles, its subscriptions and free-form notes.
 */
using GaldaBex.Models.Subscriptions;
using System.Collections.Generic;

namespace GaldaBex.Models.User
{
    public class UserInfoModel
    {
        public bool IsValidAccount { get; set; }
        public List<string> Roles { get; set;}
        public List<SubscriptionsModel> Subscriptions { get; set; }
        public string Notes { get; set; }
    }
}
