/*
 * Sends subscription and feature-access queries to the web API and turns each reply into a typed
 * result. Every method builds a relative GET path from the user id, and sometimes the plan, and
 * sends it through the base class's GaldaBexWebAPIClient with the token from TokenSource. A
 * success status has its body read into the return type with the System.Net.Http.Formatting
 * formatters. Any other status throws a plain Exception whose message is the raw response body, so
 * callers get the server's error text rather than a status code. The class keeps no state of its
 * own and delegates setup to WebAPIClientBase.
 */
using GaldaBex.Models;
using GaldaBex.Models.User;
using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;

namespace GaldaBex.Web.API.Client
{
    /// <summary>
    /// Client for the subscription endpoints. Each call uses the shared GaldaBexWebAPIClient and is
    /// cancelled through the token source passed to the constructor.
    /// </summary>
    public class SubscriptionsClient : WebAPIClientBase
    {
        /// <summary>
        /// Keeps outside code from creating an instance without a token source.
        /// </summary>
        private SubscriptionsClient()
        { }

        /// <summary>
        /// This and the next three overloads pass their arguments unchanged to the matching base
        /// constructors, which decide how the mode, timeout and forceLocal values are applied.
        /// </summary>
        public SubscriptionsClient(CancellationTokenSource tokenSource)
            : base(tokenSource)
        { }

        public SubscriptionsClient(CancellationTokenSource tokenSource, ServiceMode serviceMode)
            : base(tokenSource, serviceMode)
        { }

        public SubscriptionsClient(CancellationTokenSource tokenSource, ServiceMode serviceMode, int timeout)
            : base(tokenSource, serviceMode, timeout)
        { }

        public SubscriptionsClient(CancellationTokenSource tokenSource, bool forceLocal)
            : base(tokenSource, forceLocal)
        { }

        /// <summary>
        /// The plan is interpolated with its enum name, so user 7 gives
        /// "subscriptions/getexpiration/7/" followed by that name; a value with no named member
        /// would appear as its number instead.
        /// </summary>
        public async Task<DateTime> GetExpirationAsync(int userId, SubscriptionPlan plan)
        {
            var rm = await GaldaBexWebAPIClient.GetAsync($"subscriptions/getexpiration/{userId}/{plan}", TokenSource.Token).ConfigureAwait(false);

            // The body is read only on success; otherwise it becomes the exception message, so an
            // empty error body yields an exception with an empty message.
            if (rm.IsSuccessStatusCode)
                return await rm.Content.ReadAsAsync<DateTime>().ConfigureAwait(false);
            else
                throw new Exception(await rm.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Uses the same path shape as GetExpirationAsync, with the plan name as the last segment,
        /// and expects a boolean body.
        /// </summary>
        public async Task<bool> IsFreeTrialAsync(int userId, SubscriptionPlan plan)
        {
            var rm = await GaldaBexWebAPIClient.GetAsync($"subscriptions/isfreetrial/{userId}/{plan}", TokenSource.Token).ConfigureAwait(false);

            if (rm.IsSuccessStatusCode)
                return await rm.Content.ReadAsAsync<bool>().ConfigureAwait(false);
            else
                throw new Exception(await rm.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// This and the two feature checks below take only the user id and return the boolean from
        /// the body; a refused request throws instead of returning false.
        /// </summary>
        public async Task<bool> CanUseScheduleImporterAsync(int userId)
        {
            var rm = await GaldaBexWebAPIClient.GetAsync($"subscriptions/canusescheduleimporter/{userId}", TokenSource.Token).ConfigureAwait(false);

            if (rm.IsSuccessStatusCode)
                return await rm.Content.ReadAsAsync<bool>().ConfigureAwait(false);
            else
                throw new Exception(await rm.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        public async Task<bool> CanUseCloudSyncAsync(int userId)
        {
            var rm = await GaldaBexWebAPIClient.GetAsync($"subscriptions/canusecloudsync/{userId}", TokenSource.Token).ConfigureAwait(false);

            if (rm.IsSuccessStatusCode)
                return await rm.Content.ReadAsAsync<bool>().ConfigureAwait(false);
            else
                throw new Exception(await rm.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        public async Task<bool> CanUseCloudBackupAsync(int userId)
        {
            var rm = await GaldaBexWebAPIClient.GetAsync($"subscriptions/canusecloudbackup/{userId}", TokenSource.Token).ConfigureAwait(false);

            if (rm.IsSuccessStatusCode)
                return await rm.Content.ReadAsAsync<bool>().ConfigureAwait(false);
            else
                throw new Exception(await rm.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Reads the whole body into a UserInfoModel; a body that does not fit that shape fails in
        /// ReadAsAsync, not here.
        /// </summary>
        public async Task<UserInfoModel> GetUserInfoAsync(int userId)
        {
            var rm = await GaldaBexWebAPIClient.GetAsync($"subscriptions/getuserinfo/{userId}", TokenSource.Token).ConfigureAwait(false);

            if (rm.IsSuccessStatusCode)
                return await rm.Content.ReadAsAsync<UserInfoModel>().ConfigureAwait(false);
            else
                throw new Exception(await rm.Content.ReadAsStringAsync().ConfigureAwait(false));
        }
    }
}
