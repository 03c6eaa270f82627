/*
 * Wraps the flight-information calls of the GaldaBex Web API as typed async methods. Every method
 * posts its argument as JSON to a path under "flightinfo/" on the shared GaldaBexWebAPIClient from
 * WebAPIClientBase. On a success status it reads the body back into the matching model; any other
 * status becomes a plain Exception whose message is the response body. The constructors only pass
 * settings to the base class, where the token source, timeout, service mode and force-local flag
 * are static, so the client constructed last sets them for every instance. Timeout and force-local
 * values only reach an HttpClient created after they are set, because that client is built lazily
 * on first use and then cached.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;
using GaldaBex.Core;
using GaldaBex.Models;

namespace GaldaBex.Web.API.Client
{
    /// <summary>
    /// Class to provide access to <see cref="GaldaBex.WebService.WebAPI.FlightInfoController"/> Web API
    /// </summary>
    public class FlightInfoClient : WebAPIClientBase
    {
        /// <summary>
        /// Chains to the protected parameterless base constructor, which replaces the shared static
        /// token source with a new CancellationTokenSource.
        /// </summary>
        private FlightInfoClient()
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/>
        /// </summary>        
        public FlightInfoClient(System.Threading.CancellationTokenSource tokenSource)
            : base(tokenSource)
        { }

        /// <summary>
        /// Writes timeout, in seconds, to the static Timeout; for example 30 becomes
        /// TimeSpan.FromSeconds(30). Because no client is reset here, an already cached HttpClient
        /// keeps its old timeout, and only one built later uses the new value.
        /// </summary>
        public FlightInfoClient(System.Threading.CancellationTokenSource tokenSource, int timeout)
            : base(tokenSource, timeout)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public FlightInfoClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode)
            : base(tokenSource, serviceMode)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public FlightInfoClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode, int timeout)
            : base(tokenSource, serviceMode, timeout)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> 
        /// </summary>        
        public FlightInfoClient(System.Threading.CancellationTokenSource tokenSource, bool forceLocal)
            : base(tokenSource, forceLocal)
        { }

        /// <summary>
        /// Posts one model and returns the model the server sends back, deserialized by ReadAsAsync
        /// from System.Net.Http.Formatting.
        /// </summary>
        public async Task<FlightInfoModel> FlightInfoAsync(FlightInfoModel flightInfo)
        {
            // The relative path is resolved against the BaseAddress chosen for the current service
            // mode. Because the token comes from the static source, cancelling that source aborts
            // this request together with any other request in flight.
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightinfo/flightinfo", flightInfo, TokenSource.Token).ConfigureAwait(false);
            // Any non-success status, such as 400 or 500, skips deserialization and throws with
            // the raw body text as the message, which may be empty.
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<FlightInfoModel>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }


        /// <summary>
        /// Sends the whole list as one JSON array in a single request and returns the list the
        /// server sends back.
        /// </summary>
        public async Task<List<FlightInfoModel>> FlightInfoMultiAsync(List<FlightInfoModel> flightInfos)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightinfo/flightinfomulti", flightInfos, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<List<FlightInfoModel>>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Takes the same kind of request model as FlightInfoAsync but reads a FlightTrackModel
        /// from the response.
        /// </summary>
        public async Task<FlightTrackModel> FlightTrackAsync(FlightInfoModel flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightinfo/flighttrack", flightInfo, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<FlightTrackModel>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }


        /// <summary>
        /// The attribute has no error flag, so callers still compile and only get a warning
        /// pointing at FlightInfoTrackExAsync.
        /// </summary>
        [Obsolete("Use FlightInfoTrackExAsync")]      
        public async Task<(FlightInfoModel FlightInfo, FlightTrackModel FlightTrack)> FlightInfoTrackAsync(FlightInfoModel flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightinfo/flightinfotrack", flightInfo, TokenSource.Token).ConfigureAwait(false);
            // Tuple element names such as FlightInfo exist only at compile time, so the response
            // body is matched to the tuple's Item1 and Item2 fields rather than to those names.
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<(FlightInfoModel, FlightTrackModel)>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Returns both parts in one named DTO type instead of a value tuple.
        /// </summary>
        public async Task<FlightStatsInfoTrackDTO> FlightInfoTrackExAsync(FlightInfoModel flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightinfo/flightinfotrackex", flightInfo, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<FlightStatsInfoTrackDTO>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }


        /// <summary>
        /// List form of FlightInfoTrackAsync: each element of the response array is read as an
        /// Item1/Item2 tuple.
        /// </summary>
        [Obsolete("Use FlightInfoTrackMultiExAsync")]    
        public async Task<List<(FlightInfoModel FlightInfo, FlightTrackModel FlightTrack)>> FlightInfoTrackMultiAsync(List<FlightInfoModel> flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightinfo/flightinfotrackmulti", flightInfo, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<List<(FlightInfoModel, FlightTrackModel)>>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        public async Task<List<FlightStatsInfoTrackDTO>> FlightInfoTrackMultiExAsync(List<FlightInfoModel> flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightinfo/flightinfotrackmultiex", flightInfo, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<List<FlightStatsInfoTrackDTO>>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }


        /// <summary>
        /// Posts one model and expects a list back; a success response with an empty JSON array
        /// yields an empty list, not an exception.
        /// </summary>
        public async Task<List<FlightInfoModel>> CommuteFromAsync(FlightInfoModel flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightinfo/commutefrom", flightInfo, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<List<FlightInfoModel>>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }


        /// <summary>
        /// Same shape as CommuteFromAsync, differing only in the route it posts to.
        /// </summary>
        public async Task<List<FlightInfoModel>> CommuteToAsync(FlightInfoModel flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightinfo/commuteto", flightInfo, TokenSource.Token).ConfigureAwait(false);
            // ConfigureAwait(false) lets the continuation run off the caller's captured context,
            // so a caller that blocks on the task from a UI thread does not deadlock.
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<List<FlightInfoModel>>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }
    }
}
