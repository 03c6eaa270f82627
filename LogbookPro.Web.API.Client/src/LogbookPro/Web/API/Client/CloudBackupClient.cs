/*
 * Wraps the cloud-backup routes on LogbookProWebAPIClient: checking a subscription, looking up a
 * plan, listing backups and submitting one. Each method sends one request with the shared static
 * TokenSource token. On a success status it deserializes the body with ReadAsAsync; on any other
 * status it throws a System.Exception whose message is the raw response body. The constructors
 * only forward to WebAPIClientBase, so building one also overwrites the static token, mode and
 * timeout that every client shares.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using GaldaBex.Models;
using GaldaBex.Models.CloudBackup;

namespace LogbookPro.Web.API.Client
{
    public class CloudBackupClient : WebAPIClientBase
    {
        /// <summary>
        /// Reaches the parameterless base constructor, which replaces the shared TokenSource with a
        /// new one; being private, only this class can call it.
        /// </summary>
        private CloudBackupClient() { }

        public CloudBackupClient(CancellationTokenSource tokenSource)
            : base(tokenSource) { }

        public CloudBackupClient(CancellationTokenSource tokenSource, ServiceMode serviceMode)
            : base(tokenSource, serviceMode) { }

        public CloudBackupClient(
            CancellationTokenSource tokenSource,
            ServiceMode serviceMode,
            int timeout)
            : base(
                  tokenSource,
                  serviceMode,
                  timeout)
        {
        }

        public CloudBackupClient(CancellationTokenSource tokenSource, bool forceLocal)
            : base(tokenSource, forceLocal) { }

        /// <summary>
        /// A failure status is not mapped to false; it throws, so false only comes from the body
        /// the server sends.
        /// </summary>
        public async Task<bool> IsSubscribedAsync(int userId)
        {
            // ConfigureAwait(false) keeps the continuation from resuming on the caller's
            // synchronization context.
            var response = await LogbookProWebAPIClient.GetAsync(
                $"cloudbackup/issubscribed/{userId}",
                TokenSource.Token)
                    .ConfigureAwait(false);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsAsync<bool>().ConfigureAwait(false);
            }
            else
            {
                throw new System.Exception(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }

        public async Task<CloudBackupSubscriptionModel> GetBackupPlanAsync(int userId)
        {
            var response = await LogbookProWebAPIClient.GetAsync(
                $"cloudbackup/getbackupplan/{userId}",
                TokenSource.Token)
                .ConfigureAwait(false);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsAsync<CloudBackupSubscriptionModel>().ConfigureAwait(false);
            }
            else
            {
                throw new System.Exception(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }

        /// <summary>
        /// The userId is formatted into the route, e.g. 42 requests cloudbackup/getbackups/42.
        /// </summary>
        public async Task<List<BackupFileInfoModel>> GetBackupsAsync(int userId)
        {
            var response = await LogbookProWebAPIClient.GetAsync(
                $"cloudbackup/getbackups/{userId}",
                TokenSource.Token)
                    .ConfigureAwait(false);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content
                    .ReadAsAsync<List<BackupFileInfoModel>>().ConfigureAwait(false);
            }
            else
            {
                throw new System.Exception(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }

        /// <summary>
        /// Returns true without reading the body, and never returns false, since every non-success
        /// status throws with the body text.
        /// </summary>
        public async Task<bool> ProcessBackupAsync(ProcessBackupModel backupModel)
        {
            var response = await LogbookProWebAPIClient.PostAsJsonAsync(
                "cloudbackup/processbackup",
                backupModel,
                TokenSource.Token)
                    .ConfigureAwait(false);

            if (response.IsSuccessStatusCode)
            {
                return true;
            }
            else
            {
                throw new System.Exception(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }
    }
}
