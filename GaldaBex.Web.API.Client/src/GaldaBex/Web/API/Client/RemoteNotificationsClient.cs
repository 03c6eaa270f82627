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
    /// Class to provide access to the remote notifications Web API
    /// </summary>
    public class RemoteNotificationsClient : WebAPIClientBase
    {
        /// <summary>
        /// Private so each instance is built with a token source.
        /// </summary>
        private RemoteNotificationsClient() 
        {}

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/>
        /// </summary>        
        public RemoteNotificationsClient(System.Threading.CancellationTokenSource tokenSource)
            : base(tokenSource)
        { }
        
        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/>
        /// </summary>        
        public RemoteNotificationsClient(System.Threading.CancellationTokenSource tokenSource, int timeout)
            : base(tokenSource, timeout)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public RemoteNotificationsClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode)
            : base(tokenSource, serviceMode)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public RemoteNotificationsClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode, int timeout)
            : base(tokenSource, serviceMode, timeout)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> 
        /// </summary>        
        public RemoteNotificationsClient(System.Threading.CancellationTokenSource tokenSource, bool forceLocal)
            : base(tokenSource, forceLocal)
        { }

        /// <summary>
        /// Returns true on a success status. Any other status throws an exception carrying the
        /// server's response body.
        /// </summary>
        public async Task<bool> NotifyAsync(RemoteNotificationRequest remoteNotificationRequest)
        {
            // Goes through the shared main client, so the current service mode, auth setting and
            // token source all apply.
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("remotenotifications/notify", remoteNotificationRequest, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return true;
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

    }
}
