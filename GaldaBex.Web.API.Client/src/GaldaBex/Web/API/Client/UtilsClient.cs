/*
 * Sends health checks, a database test and logging requests to the web API through the base
 * class's GaldaBexWebAPIClient. Ping, authorization and liveness checks return false on a failed
 * status rather than throwing. The database test and both logging calls throw the response body as
 * an Exception message instead. AllowAnonymous is a flag on the instance and covers any request
 * sent while it is set.
 */
using GaldaBex.Models;
using GaldaBex.Models.GaldaBex_AppData;
using GaldaBex.Models.User;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading;
using System.Threading.Tasks;

namespace GaldaBex.Web.API.Client
{
    public class UtilsClient : WebAPIClientBase
    {
        /// <summary>
        /// Blocks outside construction without a token source, as in the other clients.
        /// </summary>
        private UtilsClient()
        { }

        public UtilsClient(CancellationTokenSource tokenSource)
            : base(tokenSource)
        { }

        public UtilsClient(CancellationTokenSource tokenSource, ServiceMode serviceMode)
            : base(tokenSource, serviceMode)
        { }

        public UtilsClient(CancellationTokenSource tokenSource, ServiceMode serviceMode, int timeout)
            : base(tokenSource, serviceMode, timeout)
        { }

        public UtilsClient(CancellationTokenSource tokenSource, bool forceLocal)
            : base(tokenSource, forceLocal)
        { }

        /// <summary>
        /// Only the status is checked and the body is ignored; errors raised by the request itself
        /// still propagate.
        /// </summary>
        public async Task<bool> PingAsync()
        {
            var rm = await GaldaBexWebAPIClient.GetAsync("utils/ping", TokenSource.Token).ConfigureAwait(false);

            return rm.IsSuccessStatusCode;
        }

        /// <summary>
        /// Calls the same endpoint as PingAsync but sets AllowAnonymous for this one request, then
        /// clears it before the status is returned.
        /// </summary>
        public async Task<bool> TestAuthorization()
        {
            AllowAnonymous = true;
            var rm = await GaldaBexWebAPIClient.GetAsync("utils/ping", TokenSource.Token).ConfigureAwait(false);
            AllowAnonymous = false;

            return rm.IsSuccessStatusCode;
        }

        /// <summary>
        /// False comes either from a failed status or from a success whose body holds false; the
        /// two cases look the same to the caller.
        /// </summary>
        public async Task<bool> IsAliveAsync()
        {
            AllowAnonymous = true;
            var rm = await GaldaBexWebAPIClient.GetAsync("utils/isalive", TokenSource.Token).ConfigureAwait(false);
            AllowAnonymous = false;

            if (!rm.IsSuccessStatusCode)
                return false;
            else
                return await rm.Content.ReadAsAsync<bool>().ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the integer the service puts in the body.
        /// </summary>
        public async Task<int> TestDBAsync()
        {
            var rm = await GaldaBexWebAPIClient.GetAsync("utils/testdb", TokenSource.Token).ConfigureAwait(false);

            if (rm.IsSuccessStatusCode)
                return await rm.Content.ReadAsAsync<int>().ConfigureAwait(false);
            else
                throw new Exception(await rm.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Every entry gets a new RowGuid before sending, which changes the caller's objects; an
        /// empty list posts an empty JSON array.
        /// </summary>
        public async Task<bool> LogEventsAsync(List<EventLog> eventLog)
        {
            foreach (var log in eventLog)
                log.RowGuid = Guid.NewGuid();

            // The whole list goes out as a single JSON request.
            var rm = await GaldaBexWebAPIClient.PostAsJsonAsync("utils/logevents", eventLog, TokenSource.Token).ConfigureAwait(false);

            if (rm.IsSuccessStatusCode)
                return await rm.Content.ReadAsAsync<bool>().ConfigureAwait(false);
            else
                throw new Exception(await rm.Content.ReadAsStringAsync().ConfigureAwait(false));

        }

        public async Task<bool> LogIPAddressAsync()
        {
            // No body is sent; the service logs the caller's address.
            var rm = await GaldaBexWebAPIClient.PostAsync("utils/logipaddress", null, TokenSource.Token).ConfigureAwait(false);

            if (rm.IsSuccessStatusCode)
                return await rm.Content.ReadAsAsync<bool>().ConfigureAwait(false);
            else
                throw new Exception(await rm.Content.ReadAsStringAsync().ConfigureAwait(false));
        }
    }
}
