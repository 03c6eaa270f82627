using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using GaldaBex.Core;
using GaldaBex.Models;
using GaldaBex.Models.Apple;

namespace GaldaBex.Web.API.Client
{
    /// <summary>
    /// Class to provide access to <see cref="GaldaBex.WebService.WebAPI.AppleController"/> Web API
    /// </summary>
    public class AppleClient : WebAPIClientBase
    {
        /// <summary>
        /// Private so callers must supply a token source; without one, TokenSource.Token would fail
        /// on a null source.
        /// </summary>
        private AppleClient() 
        {}

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/>
        /// </summary>        
        public AppleClient(System.Threading.CancellationTokenSource tokenSource)
            : base(tokenSource)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public AppleClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode)
            : base(tokenSource, serviceMode)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public AppleClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode, int timeout)
            : base(tokenSource, serviceMode, timeout)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> 
        /// </summary>        
        public AppleClient(System.Threading.CancellationTokenSource tokenSource, bool forceLocal)
            : base(tokenSource, forceLocal)
        { }

        /// <summary>
        /// Returns true on any success status; a failure status throws with the response body as
        /// the message, so it never returns false.
        /// </summary>
        public async Task<bool> RecordInAppPurchaseAsync(IAPModel iap)
        {
            // Requests go to the shared main client, so the current static mode, auth setting and
            // token apply.
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("apple/recordinapppurchase", iap, TokenSource.Token).ConfigureAwait(false);
            // The error body is read as plain text and is not parsed.
            if (result.IsSuccessStatusCode)
                return true;
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }
    }
}
