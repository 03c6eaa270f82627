using System;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using GaldaBex.Core;
using GaldaBex.Models;

namespace GaldaBex.Web.API.Client
{
    /// <summary>
    /// Class to provide access to the mail Web API
    /// </summary>
    public class MailClient : WebAPIClientBase
    {
        /// <summary>
        /// Private so callers must provide a token source for cancellation.
        /// </summary>
        private MailClient()
        {}

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/>
        /// </summary>        
        public MailClient(System.Threading.CancellationTokenSource tokenSource)
            : base(tokenSource)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public MailClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode)
            : base(tokenSource, serviceMode)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public MailClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode, int timeout)
            : base(tokenSource, serviceMode, timeout)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> 
        /// </summary>        
        public MailClient(System.Threading.CancellationTokenSource tokenSource, bool forceLocal)
            : base(tokenSource, forceLocal)
        { }

        /// <summary>
        /// True only on a success status; other statuses throw with the response body as the
        /// message.
        /// </summary>
        public async Task<bool> SendMessageAsync(EmailMessage message)
        {
            // Uses the shared static token, so cancelling from any instance can abort this send.
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("mail/sendmessage", message, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return true;
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

    }
}
