/*
 * Sends a GET to the test/ping route on the shared LogbookProWebAPIClient from WebAPIClientBase
 * and reports whether the status code was a success.
 */
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using GaldaBex.Models;

namespace LogbookPro.Web.API.Client.Clients
{
    public class TestClient : WebAPIClientBase
    {
        private TestClient() { }

        public TestClient(CancellationTokenSource tokenSource)
            : base(tokenSource) { }

        public TestClient(CancellationTokenSource tokenSource, ServiceMode serviceMode)
            : base(tokenSource, serviceMode) { }

        public TestClient(
            CancellationTokenSource tokenSource,
            ServiceMode serviceMode,
            int timeout)
            : base(
                  tokenSource,
                  serviceMode,
                  timeout)
        {
        }

        public TestClient(CancellationTokenSource tokenSource, bool forceLocal)
            : base(tokenSource, forceLocal) { }

        /// <summary>
        /// A non-success status gives false, but transport failures and cancellation through
        /// TokenSource still come out of GetAsync as exceptions.
        /// </summary>
        public async Task<bool> PingAsync()
        {
            var response = await LogbookProWebAPIClient.GetAsync(
                "test/ping",
                TokenSource.Token);

            return response.IsSuccessStatusCode;
        }
    }
}
