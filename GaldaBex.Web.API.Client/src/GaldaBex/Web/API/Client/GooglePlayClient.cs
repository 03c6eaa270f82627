using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using GaldaBex.Core;
using GaldaBex.Models;

namespace GaldaBex.Web.API.Client
{
    /// <summary>
    /// Class to provide access to <see cref="GaldaBex.WebService.WebAPI.GooglePlayController"/> Web API
    /// </summary>
    public class GooglePlayClient : WebAPIClientBase
    {
        /// <summary>
        /// Private so an instance always has a caller-supplied token source.
        /// </summary>
        private GooglePlayClient() 
        {}

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/>
        /// </summary>        
        public GooglePlayClient(System.Threading.CancellationTokenSource tokenSource)
            : base(tokenSource)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public GooglePlayClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode)
            : base(tokenSource, serviceMode)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public GooglePlayClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode, int timeout)
            : base(tokenSource, serviceMode, timeout)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> 
        /// </summary>        
        public GooglePlayClient(System.Threading.CancellationTokenSource tokenSource, bool forceLocal)
            : base(tokenSource, forceLocal)
        { }

        /// <summary>
        /// Returns true on success; any failure status throws with the response body as the
        /// message, so false is never returned.
        /// </summary>
        public async Task<bool> RecordInAppPurchaseAsync(Models.GooglePlay.InAppBillingModel iap)
        {
            // Posts to the shared main client; the current static service mode and auth header
            // apply.
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("googleplay/recordinapppurchase", iap, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return true;
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }
    }
}
