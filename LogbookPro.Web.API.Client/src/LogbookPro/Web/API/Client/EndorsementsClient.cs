/*
 * Wraps the endorsement routes under logbookprov1 on LogbookProWebAPIClient: creating or updating
 * one or many endorsements, deleting and restoring by item id, fetching one, fetching a report as
 * bytes, and listing a user's endorsements. Every method sends one request carrying the shared
 * TokenSource token. On a success status it reads the body with ReadAsAsync; on any other status
 * it throws a System.Exception whose message is the response body. Construction is forwarded to
 * WebAPIClientBase, whose static state all clients share.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using GaldaBex.Models;

namespace LogbookPro.Web.API.Client
{
    public class EndorsementsClient : WebAPIClientBase
    {
        /// <summary>
        /// Reaches the parameterless base constructor, which swaps in a new shared TokenSource.
        /// </summary>
        private EndorsementsClient() { }

        public EndorsementsClient(CancellationTokenSource tokenSource)
            : base(tokenSource) { }

        public EndorsementsClient(CancellationTokenSource tokenSource, ServiceMode serviceMode)
            : base(tokenSource, serviceMode) { }

        /// <summary>
        /// The base sets the service mode first, which disposes the cached clients, and then the
        /// timeout. The next LogbookProWebAPIClient access therefore builds a client with this
        /// timeout.
        /// </summary>
        public EndorsementsClient(
            CancellationTokenSource tokenSource,
            ServiceMode serviceMode,
            int timeout)
            : base(
                  tokenSource,
                  serviceMode,
                  timeout)
        {
        }

        public EndorsementsClient(CancellationTokenSource tokenSource, bool forceLocal)
            : base(tokenSource, forceLocal) { }

        /// <summary>
        /// The DTO is posted as JSON, and the bool is whatever the server returns in the body;
        /// failure statuses throw instead of returning false.
        /// </summary>
        public async Task<bool> CreateOrUpdateEndorsementAsync(
            LogbookPro.Models.v1.EndorsementDTO endorsementDto)
        {
            var response = await LogbookProWebAPIClient.PostAsJsonAsync(
                "logbookprov1/createorupdateendorsement",
                endorsementDto,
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

        /// <summary>
        /// Sends the whole list in one request to the plural route, so the server receives a single
        /// JSON array and one bool comes back for the batch.
        /// </summary>
        public async Task<bool> CreateOrUpdateEndorsementsAsync(
            List<LogbookPro.Models.v1.EndorsementDTO> endorsementDtos)
        {
            var response = await LogbookProWebAPIClient.PostAsJsonAsync(
                "logbookprov1/createorupdateendorsements",
                endorsementDtos,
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

        /// <summary>
        /// Uses HTTP DELETE with itemId appended to the route as given, e.g. "abc" requests
        /// logbookprov1/deleteendorsement/abc.
        /// </summary>
        public async Task<bool> DeleteEndorsement(string itemId)
        {
            var response = await LogbookProWebAPIClient.DeleteAsync(
                "logbookprov1/deleteendorsement/" + itemId,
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

        /// <summary>
        /// The restore is sent as a GET, using the same id-in-route pattern as the delete.
        /// </summary>
        public async Task<bool> RestoreDeletedEndorsement(string itemId)
        {
            var response = await LogbookProWebAPIClient.GetAsync(
                "logbookprov1/restoredeletedendorsement/" + itemId,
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

        public async Task<LogbookPro.Models.v1.EndorsementDTO> GetEndorsementAsync(string itemId)
        {
            var response = await LogbookProWebAPIClient.GetAsync(
                "logbookprov1/getendorsement/" + itemId,
                TokenSource.Token)
                    .ConfigureAwait(false);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsAsync<
                    LogbookPro.Models.v1.EndorsementDTO>().ConfigureAwait(false);
            }
            else
            {
                throw new System.Exception(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }

        /// <summary>
        /// The report body is deserialized to byte[] by the content's formatter; with JSON content,
        /// the bytes arrive as a base64 string.
        /// </summary>
        public async Task<byte[]> GetEndorsementReportAsync(string itemId)
        {
            var response = await LogbookProWebAPIClient.GetAsync(
                "logbookprov1/getendorsementreport/" + itemId,
                TokenSource.Token)
                    .ConfigureAwait(false);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsAsync<byte[]>().ConfigureAwait(false);
            }
            else
            {
                throw new System.Exception(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }

        /// <summary>
        /// The userId is interpolated into the route, e.g. 7 requests
        /// logbookprov1/getendorsementsforuser/7.
        /// </summary>
        public async Task<List<LogbookPro.Models.v1.EndorsementDTO>> GetEndorsementsForUserAsync(int userId)
        {
            var response = await LogbookProWebAPIClient.GetAsync(
                $"logbookprov1/getendorsementsforuser/{userId}",
                TokenSource.Token)
                    .ConfigureAwait(false);

            if (response.IsSuccessStatusCode)
            {
                return await response.Content.ReadAsAsync<
                    List<LogbookPro.Models.v1.EndorsementDTO>>().ConfigureAwait(false);
            }
            else
            {
                throw new System.Exception(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            }
        }
    }
}
