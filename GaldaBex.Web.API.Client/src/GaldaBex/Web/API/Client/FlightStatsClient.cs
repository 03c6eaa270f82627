/*
 * Exposes the same set of calls as FlightInfoClient, but each one posts to a path under
 * "flightstats/" instead of "flightinfo/". The class-level Obsolete attribute passes true as its
 * error flag, so any code that names this type fails to compile. Like the other clients it has no
 * fields of its own: the constructors write the static token source, timeout, service mode and
 * force-local flag on WebAPIClientBase. Each method sends its argument as JSON through the shared
 * GaldaBexWebAPIClient, returns the deserialized body on success and throws an Exception carrying
 * the body otherwise.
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
    /// Class to provide access to the flight stats Web API
    /// </summary>
    [Obsolete("Use FlightInfoClient", true)]
    public class FlightStatsClient : WebAPIClientBase
    {
        /// <summary>
        /// Runs the base parameterless constructor, so the shared token source is replaced by a
        /// fresh one that no code outside the WebAPIClientBase hierarchy can reach.
        /// </summary>
        private FlightStatsClient()
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/>
        /// </summary>        
        public FlightStatsClient(System.Threading.CancellationTokenSource tokenSource)
            : base(tokenSource)
        { }

        /// <summary>
        /// Changing Timeout is global: it also applies to HttpClients built later for every other
        /// client derived from WebAPIClientBase.
        /// </summary>
        public FlightStatsClient(System.Threading.CancellationTokenSource tokenSource, int timeout)
            : base(tokenSource, timeout)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public FlightStatsClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode)
            : base(tokenSource, serviceMode)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> and specify <paramref name="serviceMode"/> 
        /// </summary>
        public FlightStatsClient(System.Threading.CancellationTokenSource tokenSource, ServiceMode serviceMode, int timeout)
            : base(tokenSource, serviceMode, timeout)
        { }

        /// <summary>
        /// Constructor to initialize using <paramref name="tokenSource"/> 
        /// </summary>        
        public FlightStatsClient(System.Threading.CancellationTokenSource tokenSource, bool forceLocal)
            : base(tokenSource, forceLocal)
        { }

        /// <summary>
        /// Posts to flightstats/flightinfo; apart from the route it behaves the same as
        /// FlightInfoClient.FlightInfoAsync.
        /// </summary>
        public async Task<FlightInfoModel> FlightInfoAsync(FlightInfoModel flightInfo)
        {
            // PostAsJsonAsync serializes flightInfo as the request body. If the shared token is
            // cancelled or the client's Timeout elapses, the await throws a TaskCanceledException
            // instead of reaching the status check.
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightstats/flightinfo", flightInfo, TokenSource.Token).ConfigureAwait(false);
            // Only a success status reaches ReadAsAsync; a 404, for example, is turned into an
            // Exception before any body parsing.
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<FlightInfoModel>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }


        /// <summary>
        /// Batched form of FlightInfoAsync: the list goes out as one JSON array in a single POST.
        /// </summary>
        public async Task<List<FlightInfoModel>> FlightInfoMultiAsync(List<FlightInfoModel> flightInfos)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightstats/flightinfomulti", flightInfos, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<List<FlightInfoModel>>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Reads a FlightTrackModel rather than a FlightInfoModel from the same kind of request.
        /// </summary>
        public async Task<FlightTrackModel> FlightTrackAsync(FlightInfoModel flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightstats/flighttrack", flightInfo, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<FlightTrackModel>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }


        /// <summary>
        /// Unlike the class, this method is deprecated with a warning only; its replacement returns
        /// a DTO instead of a value tuple.
        /// </summary>
        [Obsolete("Use FlightInfoTrackExAsync")]      
        public async Task<(FlightInfoModel FlightInfo, FlightTrackModel FlightTrack)> FlightInfoTrackAsync(FlightInfoModel flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightstats/flightinfotrack", flightInfo, TokenSource.Token).ConfigureAwait(false);
            // The named tuple is read by position, Item1 into FlightInfo and Item2 into
            // FlightTrack, because the names are not kept at run time.
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<(FlightInfoModel, FlightTrackModel)>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        public async Task<FlightStatsInfoTrackDTO> FlightInfoTrackExAsync(FlightInfoModel flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightstats/flightinfotrackex", flightInfo, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<FlightStatsInfoTrackDTO>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }


        /// <summary>
        /// Returns a list of Item1/Item2 tuples, one for each element of the response array.
        /// </summary>
        [Obsolete("Use FlightInfoTrackMultiExAsync")]    
        public async Task<List<(FlightInfoModel FlightInfo, FlightTrackModel FlightTrack)>> FlightInfoTrackMultiAsync(List<FlightInfoModel> flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightstats/flightinfotrackmulti", flightInfo, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<List<(FlightInfoModel, FlightTrackModel)>>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// List counterpart of FlightInfoTrackExAsync, posting to flightinfotrackmultiex under
        /// flightstats.
        /// </summary>
        public async Task<List<FlightStatsInfoTrackDTO>> FlightInfoTrackMultiExAsync(List<FlightInfoModel> flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightstats/flightinfotrackmultiex", flightInfo, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<List<FlightStatsInfoTrackDTO>>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }


        /// <summary>
        /// One model goes in and a list comes out; a success response with an empty array gives an
        /// empty list.
        /// </summary>
        public async Task<List<FlightInfoModel>> CommuteFromAsync(FlightInfoModel flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightstats/commutefrom", flightInfo, TokenSource.Token).ConfigureAwait(false);
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<List<FlightInfoModel>>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }


        /// <summary>
        /// Mirror of CommuteFromAsync on the commuteto route.
        /// </summary>
        public async Task<List<FlightInfoModel>> CommuteToAsync(FlightInfoModel flightInfo)
        {
            var result = await GaldaBexWebAPIClient.PostAsJsonAsync("flightstats/commuteto", flightInfo, TokenSource.Token).ConfigureAwait(false);
            // ReadAsStringAsync takes the error body as text without deserializing it, so a JSON
            // error object arrives in the message as its raw JSON string.
            if (result.IsSuccessStatusCode)
                return await result.Content.ReadAsAsync<List<FlightInfoModel>>().ConfigureAwait(false);
            else
                throw new Exception(await result.Content.ReadAsStringAsync().ConfigureAwait(false));
        }
    }
}
