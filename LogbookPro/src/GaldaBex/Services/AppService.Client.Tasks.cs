/*
 * Wraps each Begin/End pair of the service channel in one method that returns a Task, so callers
 * can await remote calls instead of handling IAsyncResult callbacks. Every method gets the inner
 * channel from the ClientBase base class and passes its Begin and End operations to
 * TaskFactory.FromAsync, with null as the async state. Arguments pass straight through, with two
 * exceptions: a query string is encoded to UTF-8, and a list is copied into an array first. Each
 * task completes when the End operation returns and holds its result, and a fault raised by End
 * surfaces when the task is awaited. These methods keep no state of their own.
 */
namespace GaldaBex.Services
{
    using AppServices.DataContracts;
    using GaldaBex.Schemas;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Threading.Tasks;

    public partial class AppService
    {
        public partial class AppServiceClient : global::System.ServiceModel.ClientBase<AppService.IAppService>, AppService.IAppService 
        {
            /// <summary>
            /// Uses the one-argument FromAsync overload: icaos goes to BeginGetMETARDecoded, and
            /// the array that EndGetMETARDecoded returns becomes the task result.
            /// </summary>
            public Task<METAR[]> GetMETARDecodedAsyncT(string[] icaos)
            {
                // The trailing null is the async state, so the returned task's AsyncState is null;
                // the same holds for every method here.
                return Task<METAR[]>.Factory.FromAsync(base.Channel.BeginGetMETARDecoded, base.Channel.EndGetMETARDecoded, icaos, null);
            }
            /// <summary>
            /// Same one-argument pattern as the METAR call, but against the TAF operation and
            /// returning TAF objects.
            /// </summary>
            public Task<TAF[]> GetTAFDecodedAsyncT(string[] icaos)
            {
                return Task<TAF[]>.Factory.FromAsync(base.Channel.BeginGetTAFDecoded, base.Channel.EndGetTAFDecoded, icaos, null);
            }
            /// <summary>
            /// A single service operation returns a DecodedMETARandTAFs for one icaos array, in
            /// place of the two separate calls above.
            /// </summary>
            public Task<DecodedMETARandTAFs> GetMETARandTAFDecodedAsyncT(string[] icaos)
            {
                return Task<DecodedMETARandTAFs>.Factory.FromAsync(base.Channel.BeginGetMETARandTAFDecoded, base.Channel.EndGetMETARandTAFDecoded, icaos, null);
            }
            /// <summary>
            /// Uses the no-argument overload, so only the Begin method, the End method and the
            /// state are passed; the result is raw bytes left for the caller to interpret.
            /// </summary>
            public Task<byte[]> GetAirlinesWithICAOAsyncT()
            {
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginGetAirlinesWithICAO, base.Channel.EndGetAirlinesWithICAO, null);
            }
            /// <summary>
            /// The caller's current highest airline version is forwarded unchanged as the only
            /// argument.
            /// </summary>
            public Task<AirlineDTO[]> GetUpdatedAirlinesAsyncT(int currentMaxAirlineVersion)
            {
                return Task<AirlineDTO[]>.Factory.FromAsync(base.Channel.BeginGetUpdatedAirlines, base.Channel.EndGetUpdatedAirlines, currentMaxAirlineVersion, null);
            }
            public Task<AirlineDTO> GetAirlineByICAOAsyncT(string icao)
            {
                return Task<AirlineDTO>.Factory.FromAsync(base.Channel.BeginGetAirlineByICAO, base.Channel.EndGetAirlineByICAO, icao, null);
            }
            public Task<AirlineDTO> GetAirlineByIdAsyncT(string airlineId)
            {
                return Task<AirlineDTO>.Factory.FromAsync(base.Channel.BeginGetAirlineById, base.Channel.EndGetAirlineById, airlineId, null);
            }
            /// <summary>
            /// Passing true to Obsolete makes any compiled call to this method an error, so code
            /// can only reach GetSubscriptionsAsyncT.
            /// </summary>
            [Obsolete("Use GetSubscriptionsAsyncT", true)]
            public Task<Subscription[]> GetActiveSubscriptionsAsyncT(int accountId, string accountUsername, bool includeJALTANIA)
            {
                // Three arguments plus state is the most that the FromAsync overloads accept,
                // which is why the method group can be passed directly here.
                return Task<Subscription[]>.Factory.FromAsync(base.Channel.BeginGetActiveSubscriptions, base.Channel.EndGetActiveSubscriptions, accountId, accountUsername, includeJALTANIA, null);
            }
            /// <summary>
            /// Also marked obsolete as an error, so a call to it fails compilation.
            /// </summary>
            [Obsolete("Use GetSubscriptionsAsyncT", true)]
            public Task<Subscription[]> GetActiveSubscriptionsExAsyncT(int accountId, string accountUsername, bool includeJALTANIA, int appId, int appVersion)
            {
                // With five arguments no FromAsync overload matches, so a lambda captures them and
                // exposes only the callback and state that FromAsync expects. FromAsync calls the
                // lambda at once, so the values sent are those at the time of this call.
                return Task<Subscription[]>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginGetActiveSubscriptionsEx(accountId, accountUsername, includeJALTANIA, appId, appVersion, callback, asyncState), base.Channel.EndGetActiveSubscriptionsEx, null);
            }
            public Task<Subscription[]> GetSubscriptionsAsyncT(int accountId, string accountUsername, string subscriptionId, bool includeJALTANIA, int appId, int appVersion, string other)
            {
                // Same lambda adapter for seven arguments; subscriptionId and other are forwarded
                // as given, null included.
                return Task<Subscription[]>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginGetSubscriptions(accountId, accountUsername, subscriptionId, includeJALTANIA, appId, appVersion, other, callback, asyncState), base.Channel.EndGetSubscriptions, null);
            }
            /// <summary>
            /// Returns the catalog as bytes, while GetItemCatalogAsyncT returns typed PurchaseItem
            /// objects for the same three arguments.
            /// </summary>
            public Task<byte[]> GetCatalogAsyncT(int accountId, string accountUsername, int appId)
            {
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginGetCatalog, base.Channel.EndGetCatalog, accountId, accountUsername, appId, null);
            }
            public Task<PurchaseItem[]> GetItemCatalogAsyncT(int accountId, string accountUsername, int appId)
            {
                return Task<PurchaseItem[]>.Factory.FromAsync(base.Channel.BeginGetItemCatalog, base.Channel.EndGetItemCatalog, accountId, accountUsername, appId, null);
            }
            /// <summary>
            /// This and the next two lookups share one shape, a string array of codes in and bytes
            /// out, each against its own service operation.
            /// </summary>
            public Task<byte[]> AirportLookupAsyncT(string[] airportCodes)
            {
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginAirportLookup, base.Channel.EndAirportLookup, airportCodes, null);
            }
            public Task<byte[]> AirNavLookupAsyncT(string[] airportCodes)
            {
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginAirNavLookup, base.Channel.EndAirNavLookup, airportCodes, null);
            }
            public Task<byte[]> WorldAeroLookupAsyncT(string[] airportCodes)
            {
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginWorldAeroLookup, base.Channel.EndWorldAeroLookup, airportCodes, null);
            }
            public Task<byte[]> QueryAirportsAsyncT(string selectStatement)
            {
                // The select statement is sent as UTF-8 bytes, not as a string; for example
                // "SELECT 1" becomes 8 bytes. Encoding runs before FromAsync, so a null statement
                // makes GetBytes throw ArgumentNullException and no call is started.
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginQueryAirports, base.Channel.EndQueryAirports, Encoding.UTF8.GetBytes(selectStatement), null);
            }
            /// <summary>
            /// Mirrors GetUpdatedAirlinesAsyncT: the caller's highest airport version goes in, and
            /// an AirportDTO array comes back.
            /// </summary>
            public Task<AirportDTO[]> GetUpdatedAirportsAsyncT(int currentMaxAirportVersion)
            {
                return Task<AirportDTO[]>.Factory.FromAsync(base.Channel.BeginGetUpdatedAirports, base.Channel.EndGetUpdatedAirports, currentMaxAirportVersion, null);
            }
            /// <summary>
            /// Codes and facility searches take a single search term and differ only in the
            /// operation called.
            /// </summary>
            public Task<byte[]> AirportLookupByCodesAsyncT(string searchTerm)
            {
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginAirportLookupByCodes, base.Channel.EndAirportLookupByCodes, searchTerm, null);
            }
            public Task<byte[]> AirportLookupByFacilityAsyncT(string searchTerm)
            {
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginAirportLookupByFacility, base.Channel.EndAirportLookupByFacility, searchTerm, null);
            }
            /// <summary>
            /// The IATA, ICAO and FAA variants differ only in which operation they call; the code
            /// string is passed through unchanged.
            /// </summary>
            public Task<byte[]> AirportTimeZoneLookupByIATAAsyncT(string airportCode)
            {
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginAirportTimeZoneLookupByIATA, base.Channel.EndAirportTimeZoneLookupByIATA, airportCode, null);
            }
            public Task<byte[]> AirportTimeZoneLookupByICAOAsyncT(string airportCode)
            {
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginAirportTimeZoneLookupByICAO, base.Channel.EndAirportTimeZoneLookupByICAO, airportCode, null);
            }
            public Task<byte[]> AirportTimeZoneLookupByFAAAsyncT(string airportCode)
            {
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginAirportTimeZoneLookupByFAA, base.Channel.EndAirportTimeZoneLookupByFAA, airportCode, null);
            }
            public Task<byte[]> GetNearbyAirportsAsyncT(double lat, double lon, int searchRadius, bool includeHeliports, bool includePrivate)
            {
                // Five arguments need the lambda adapter, while GetNearestAirportAsyncT below has
                // two and passes the method group directly.
                return Task<byte[]>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginGetNearbyAirports(lat, lon, searchRadius, includeHeliports, includePrivate, callback, asyncState), base.Channel.EndGetNearbyAirports, null);
            }
            public Task<byte[]> GetNearestAirportAsyncT(double lat, double lon)
            {
                return Task<byte[]>.Factory.FromAsync(base.Channel.BeginGetNearestAirport, base.Channel.EndGetNearestAirport, lat, lon, null);
            }
            public Task<AirportDTO> GetAirportByIdAsyncT(string airportId)
            {
                return Task<AirportDTO>.Factory.FromAsync(base.Channel.BeginGetAirportById, base.Channel.EndGetAirportById, airportId, null);
            }
            /// <summary>
            /// Uses the non-generic Task.Factory because EndSendMessage yields no value, so the
            /// task only completes or faults.
            /// </summary>
            public Task SendMessageAsyncT(string toEmail, string fromEmail, string subject, string body, byte[] attachment, string attachmentFilename)
            {
                return Task.Factory.FromAsync((callback, asyncState) => base.Channel.BeginSendMessage(toEmail, fromEmail, subject, body, attachment, attachmentFilename, callback, asyncState), base.Channel.EndSendMessage, null);
            }
            public Task<string> GetProductUpdatesAsyncT(int appId, int major, int minor, int build)
            {
                // Only four caller values are forwarded; the fifth argument to
                // BeginGetProductUpdates is a fixed string literal that callers cannot change.
                return Task<string>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginGetProductUpdates(appId, major, minor, build, "<PRODUCT_UPDATES_PASSWORD>", callback, asyncState), base.Channel.EndGetProductUpdates, null);
            }
            public Task<UpdateDTO> CheckForUpdateAsyncT(int appId, string currentVersion)
            {
                // Two arguments fit the direct overload; the version goes as a string, not as
                // separate numbers as in GetProductUpdatesAsyncT.
                return Task<UpdateDTO>.Factory.FromAsync(base.Channel.BeginCheckForUpdate, base.Channel.EndCheckForUpdate, appId, currentVersion, null);
            }
            public Task<int> GetNightTimeAsyncT(string route, DateTime startUtc, DateTime endUtc)
            {
                // Three arguments fit the direct overload, in the order route, startUtc, endUtc.
                return Task<int>.Factory.FromAsync(base.Channel.BeginGetNightTime, base.Channel.EndGetNightTime, route, startUtc, endUtc, null);
            }
            /// <summary>
            /// Two coordinates and four times make six arguments, so the lambda is used. The four
            /// DateTime values share one type, so swapping any two would compile and silently
            /// change what the service receives; keep OUT, OFF, ON, IN in this order.
            /// </summary>
            public Task<int> GetNightTimeByCoordsAsyncT(Coordinate dep, Coordinate des, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
            {
                return Task<int>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginGetNightTimeByCoords(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState), base.Channel.EndGetNightTimeByCoords, null);
            }
            public Task<int> GetNightTimeByAirportsAsyncT(string dep, string des, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
            {
                return Task<int>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginGetNightTimeByAirports(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState), base.Channel.EndGetNightTimeByAirports, null);
            }
            /// <summary>
            /// Takes a destination and landing time, two arguments, so the method group is passed
            /// directly.
            /// </summary>
            public Task<bool> IsNightLandingAsyncT(string destination, DateTime dtON)
            {
                return Task<bool>.Factory.FromAsync(base.Channel.BeginIsNightLanding, base.Channel.EndIsNightLanding, destination, dtON, null);
            }
            public Task<bool> IsNightLandingByCoordAsyncT(Coordinate destination, DateTime dtON)
            {
                return Task<bool>.Factory.FromAsync(base.Channel.BeginIsNightLandingByCoord, base.Channel.EndIsNightLandingByCoord, destination, dtON, null);
            }
            public Task<bool> IsNightLandingByRouteAsyncT(string route, DateTime dtON)
            {
                return Task<bool>.Factory.FromAsync(base.Channel.BeginIsNightLandingByRoute, base.Channel.EndIsNightLandingByRoute, route, dtON, null);
            }
            /// <summary>
            /// The NightData variants take the same arguments as the GetNightTime ones but return a
            /// NightData object instead of an int.
            /// </summary>
            public Task<NightData> GetNightDataAsyncT(string route, DateTime startUtc, DateTime endUtc)
            {
                return Task<NightData>.Factory.FromAsync(base.Channel.BeginGetNightData, base.Channel.EndGetNightData, route, startUtc, endUtc, null);
            }
            public Task<NightData> GetNightDataByAirportsAsyncT(string dep, string des, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
            {
                return Task<NightData>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginGetNightDataByAirports(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState), base.Channel.EndGetNightDataByAirports, null);
            }
            public Task<NightData> GetNightDataByCoordsAsyncT(Coordinate dep, Coordinate des, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
            {
                return Task<NightData>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginGetNightDataByCoords(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState), base.Channel.EndGetNightDataByCoords, null);
            }
            /// <summary>
            /// The Ex forms take the four block times instead of a start and end pair, and so need
            /// the lambda adapter.
            /// </summary>
            public Task<int> GetNightTimeExAsyncT(string route, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
            {
                return Task<int>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginGetNightTimeEx(route, dtOUT, dtOFF, dtON, dtIN, callback, asyncState), base.Channel.EndGetNightTimeEx, null);
            }
            /// <summary>
            /// The destingation parameter is forwarded as the second argument to
            /// BeginIsNightLandingEx, after departure.
            /// </summary>
            public Task<bool> IsNightLandingExAsyncT(string departure, string destingation, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
            {
                return Task<bool>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginIsNightLandingEx(departure, destingation, dtOUT, dtOFF, dtON, dtIN, callback, asyncState), base.Channel.EndIsNightLandingEx, null);
            }
            public Task<bool> IsNightLandingByCoordExAsyncT(Coordinate dep, Coordinate des, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
            {
                return Task<bool>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginIsNightLandingByCoordEx(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState), base.Channel.EndIsNightLandingByCoordEx, null);
            }
            public Task<bool> IsNightLandingByRouteExAsyncT(string route, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
            {
                return Task<bool>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginIsNightLandingByRouteEx(route, dtOUT, dtOFF, dtON, dtIN, callback, asyncState), base.Channel.EndIsNightLandingByRouteEx, null);
            }
            public Task<NightData> GetNightDataExAsyncT(string route, DateTime dtOUT, DateTime dtOFF, DateTime dtON, DateTime dtIN)
            {
                return Task<NightData>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginGetNightDataEx(route, dtOUT, dtOFF, dtON, dtIN, callback, asyncState), base.Channel.EndGetNightDataEx, null);
            }
            /// <summary>
            /// The report object is passed as is, and the task's string is whatever
            /// EndSubmitBugReport returns.
            /// </summary>
            public Task<string> SubmitBugReportAsyncT(BugReportDTO report)
            {
                return Task<string>.Factory.FromAsync(base.Channel.BeginSubmitBugReport, base.Channel.EndSubmitBugReport, report, null);
            }
            public Task<string> SubmitFeatureRequestAsyncT(FeatureRequestDTO request)
            {
                return Task<string>.Factory.FromAsync(base.Channel.BeginSubmitFeatureRequest, base.Channel.EndSubmitFeatureRequest, request, null);
            }
            /// <summary>
            /// The whole event array goes in one call, and the task's bool comes from EndLogEvents.
            /// </summary>
            public Task<bool> LogEventsAsyncT(EventLogDTO[] eventLogEvents)
            {
                return Task<bool>.Factory.FromAsync(base.Channel.BeginLogEvents, base.Channel.EndLogEvents, eventLogEvents, null);
            }
            /// <summary>
            /// Role queries come in two forms, by id with a username or by id alone, each with a
            /// bool membership check and a roles array.
            /// </summary>
            public Task<bool> IsUserInRoleAsyncT(int accountId, string accountUsername, string roleName)
            {
                return Task<bool>.Factory.FromAsync(base.Channel.BeginIsUserInRole, base.Channel.EndIsUserInRole, accountId, accountUsername, roleName, null);
            }
            public Task<string[]> GetRolesForUserAsyncT(int accountId, string accountUsername)
            {
                return Task<string[]>.Factory.FromAsync(base.Channel.BeginGetRolesForUser, base.Channel.EndGetRolesForUser, accountId, accountUsername, null);
            }
            public Task<bool> IsUserIdInRoleAsyncT(int accountId, string roleName)
            {
                return Task<bool>.Factory.FromAsync(base.Channel.BeginIsUserIdInRole, base.Channel.EndIsUserIdInRole, accountId, roleName, null);
            }
            public Task<string[]> GetRolesForUserIdAsyncT(int accountId)
            {
                return Task<string[]>.Factory.FromAsync(base.Channel.BeginGetRolesForUserId, base.Channel.EndGetRolesForUserId, accountId, null);
            }
            /// <summary>
            /// Only the account id is sent, and the bool from EndResetPasswordForUserId is returned
            /// unchanged.
            /// </summary>
            public Task<bool> ResetPasswordForUserIdAsyncT(int accountId)
            {
                return Task<bool>.Factory.FromAsync(base.Channel.BeginResetPasswordForUserId, base.Channel.EndResetPasswordForUserId, accountId, null);
            }
			/// <summary>
			/// userIds.ToArray runs inside the lambda, which FromAsync calls at once. The ids are
			/// copied when this method is called, so later edits to the list do not reach the
			/// request, and a null list throws NullReferenceException at that point. The optional
			/// values, null and -1 by default, are forwarded unchanged.
			/// </summary>
			public Task SendPushNotificationAsyncT(string bundleId, bool isDeveloperMode, List<int> userIds, string alertMessage = null, int badgeCount = -1, string soundFile = null, int contentAvailable = -1)
			{
                return Task.Factory.FromAsync((callback, asyncState) => base.Channel.BeginSendPushNotification(bundleId, isDeveloperMode, userIds.ToArray(), alertMessage, badgeCount, soundFile, contentAvailable, callback, asyncState), base.Channel.EndSendPushNotification, null);
			}		
            /// <summary>
            /// emailAddresses is a single string, not an array, and is passed through without being
            /// split.
            /// </summary>
            public Task ReferFriendsAsyncT(int appId, string emailAddresses, string fromName, string fromAddress, int affiliateId)
            {
                return Task.Factory.FromAsync((callback, asyncState) => base.Channel.BeginReferFriends(appId, emailAddresses, fromName, fromAddress, affiliateId, callback, asyncState), base.Channel.EndReferFriends, null);
            }
            /// <summary>
            /// News and messages take the same two ints, a code and the last id seen, so both use
            /// the direct two-argument overload.
            /// </summary>
            public Task<NewsDTO[]> GetNewsAsyncT(int XMLCode, int lastNewsID)
            {
                return Task<NewsDTO[]>.Factory.FromAsync(base.Channel.BeginGetNews, base.Channel.EndGetNews, XMLCode, lastNewsID, null);
            }
            public Task<MessageDTO[]> GetMessagesAsyncT(int XMLCode, int lastMsgID)
            {
                return Task<MessageDTO[]>.Factory.FromAsync(base.Channel.BeginGetMessages, base.Channel.EndGetMessages, XMLCode, lastMsgID, null);
            }
            /// <summary>
            /// Four arguments go beyond the three that the direct overloads accept, so this call
            /// also uses the lambda adapter.
            /// </summary>
            public Task<bool> UpgradeSubscriptionAsyncT(int accountId, string accountUsername, int currentSubscription, int newSubscription)
            {
                return Task<bool>.Factory.FromAsync((callback, asyncState) => base.Channel.BeginUpgradeSubscription(accountId, accountUsername, currentSubscription, newSubscription, callback, asyncState), base.Channel.EndUpgradeSubscription, null);
            }
        }
    }
}
