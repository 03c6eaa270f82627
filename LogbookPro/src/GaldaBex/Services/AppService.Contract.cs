namespace GaldaBex.Services {
    
    public partial class AppService {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.example/apps/2013/01/", ConfigurationName="IAppService")]
        public interface IAppService {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/Ping", ReplyAction="http://webservices.example/apps/2013/01/IAppService/PingResponse")]
            System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState);
            
            int EndPing(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/PingB", ReplyAction="http://webservices.example/apps/2013/01/IAppService/PingBResponse")]
            System.IAsyncResult BeginPingB(System.AsyncCallback callback, object asyncState);
            
            bool EndPingB(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/IsAlive", ReplyAction="http://webservices.example/apps/2013/01/IAppService/IsAliveResponse")]
            System.IAsyncResult BeginIsAlive(System.AsyncCallback callback, object asyncState);
            
            bool EndIsAlive(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/IsSubscribed", ReplyAction="http://webservices.example/apps/2013/01/IAppService/IsSubscribedResponse")]
            System.IAsyncResult BeginIsSubscribed(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan, System.AsyncCallback callback, object asyncState);
            
            bool EndIsSubscribed(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetExpiration", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetExpirationResponse")]
            System.IAsyncResult BeginGetExpiration(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan, System.AsyncCallback callback, object asyncState);
            
            System.DateTime EndGetExpiration(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/IsValid", ReplyAction="http://webservices.example/apps/2013/01/IAppService/IsValidResponse")]
            System.IAsyncResult BeginIsValid(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState);
            
            bool EndIsValid(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetSubscriptionCredentials", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetSubscriptionCredentialsResponse")]
            System.IAsyncResult BeginGetSubscriptionCredentials(string username, string password, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.SubscriptionCredentials EndGetSubscriptionCredentials(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/UsernameExists", ReplyAction="http://webservices.example/apps/2013/01/IAppService/UsernameExistsResponse")]
            System.IAsyncResult BeginUsernameExists(string username, System.AsyncCallback callback, object asyncState);
            
            bool EndUsernameExists(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/CreateUser", ReplyAction="http://webservices.example/apps/2013/01/IAppService/CreateUserResponse")]
            System.IAsyncResult BeginCreateUser(string username, string password, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.SubscriptionCredentials EndCreateUser(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/ResetPasswordForUsername", ReplyAction="http://webservices.example/apps/2013/01/IAppService/ResetPasswordForUsernameResponse")]
            System.IAsyncResult BeginResetPasswordForUsername(string username, System.AsyncCallback callback, object asyncState);
            
            bool EndResetPasswordForUsername(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/ResetPasswordForEmail", ReplyAction="http://webservices.example/apps/2013/01/IAppService/ResetPasswordForEmailResponse")]
            System.IAsyncResult BeginResetPasswordForEmail(string email, System.AsyncCallback callback, object asyncState);
            
            bool EndResetPasswordForEmail(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/ResetPasswordForUserId", ReplyAction="http://webservices.example/apps/2013/01/IAppService/ResetPasswordForUserIdResponse")]
            System.IAsyncResult BeginResetPasswordForUserId(int accountId, System.AsyncCallback callback, object asyncState);
            
            bool EndResetPasswordForUserId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/Login", ReplyAction="http://webservices.example/apps/2013/01/IAppService/LoginResponse")]
            System.IAsyncResult BeginLogin(string username, string password, System.AsyncCallback callback, object asyncState);
            
            AppServices.DataContracts.LoginResponse EndLogin(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/LoginEx", ReplyAction="http://webservices.example/apps/2013/01/IAppService/LoginExResponse")]
            System.IAsyncResult BeginLoginEx(string username, string password, int appId, string uid, string hwId, string token, string m1, string m2, System.AsyncCallback callback, object asyncState);
            
            AppServices.DataContracts.LoginResponse EndLoginEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/HasData", ReplyAction="http://webservices.example/apps/2013/01/IAppService/HasDataResponse")]
            System.IAsyncResult BeginHasData(int accountId, int dataType, System.AsyncCallback callback, object asyncState);
            
            bool EndHasData(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetSiteMap", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetSiteMapResponse")]
            System.IAsyncResult BeginGetSiteMap(int appId, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetSiteMap(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetReviewLink", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetReviewLinkResponse")]
            System.IAsyncResult BeginGetReviewLink(int appId, System.AsyncCallback callback, object asyncState);
            
            string EndGetReviewLink(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetReviewLinkForOS", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetReviewLinkForOSResponse")]
            System.IAsyncResult BeginGetReviewLinkForOS(int appId, int majorOSVersion, System.AsyncCallback callback, object asyncState);
            
            string EndGetReviewLinkForOS(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetUpdateLink", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetUpdateLinkResponse")]
            System.IAsyncResult BeginGetUpdateLink(int appId, System.AsyncCallback callback, object asyncState);
            
            string EndGetUpdateLink(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetShortUrl", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetShortUrlResponse")]
            System.IAsyncResult BeginGetShortUrl(string longUrl, System.AsyncCallback callback, object asyncState);
            
            string EndGetShortUrl(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetShortLink", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetShortLinkResponse")]
            System.IAsyncResult BeginGetShortLink(string longUrl, System.DateTime linkExpiration, GaldaBex.Schemas.ShortLinkProvider provider, System.AsyncCallback callback, object asyncState);
            
            string EndGetShortLink(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/SubscribeNewsletter", ReplyAction="http://webservices.example/apps/2013/01/IAppService/SubscribeNewsletterResponse")]
            System.IAsyncResult BeginSubscribeNewsletter(string email, System.AsyncCallback callback, object asyncState);
            
            void EndSubscribeNewsletter(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetWeather", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetWeatherResponse")]
            System.IAsyncResult BeginGetWeather(string[] destinations, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetWeather(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetWeatherForecast", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetWeatherForecastResponse")]
            System.IAsyncResult BeginGetWeatherForecast(GaldaBex.Schemas.WeatherForecastRequestDTO[] requests, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.WeatherForecastDTO[] EndGetWeatherForecast(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetMETARDecoded", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetMETARDecodedResponse")]
            System.IAsyncResult BeginGetMETARDecoded(string[] icaos, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.METAR[] EndGetMETARDecoded(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetTAFDecoded", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetTAFDecodedResponse")]
            System.IAsyncResult BeginGetTAFDecoded(string[] icaos, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.TAF[] EndGetTAFDecoded(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetMETARandTAFDecoded", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetMETARandTAFDecodedResponse")]
            System.IAsyncResult BeginGetMETARandTAFDecoded(string[] icaos, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.DecodedMETARandTAFs EndGetMETARandTAFDecoded(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetAirlinesWithICAO", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetAirlinesWithICAOResponse")]
            System.IAsyncResult BeginGetAirlinesWithICAO(System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetAirlinesWithICAO(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetUpdatedAirlines", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetUpdatedAirlinesResponse")]
            System.IAsyncResult BeginGetUpdatedAirlines(int currentVersion, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.AirlineDTO[] EndGetUpdatedAirlines(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetAirlineByICAO", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetAirlineByICAOResponse")]
            System.IAsyncResult BeginGetAirlineByICAO(string icao, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.AirlineDTO EndGetAirlineByICAO(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetAirlineById", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetAirlineByIdResponse")]
            System.IAsyncResult BeginGetAirlineById(string airlineId, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.AirlineDTO EndGetAirlineById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetActiveSubscriptions", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetActiveSubscriptionsResponse")]
            System.IAsyncResult BeginGetActiveSubscriptions(int accountId, string accountUsername, bool includeJALTANIA, System.AsyncCallback callback, object asyncState);
            
            AppServices.DataContracts.Subscription[] EndGetActiveSubscriptions(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetActiveSubscriptionsEx", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetActiveSubscriptionsExResponse")]
            System.IAsyncResult BeginGetActiveSubscriptionsEx(int accountId, string accountUsername, bool includeJALTANIA, int appId, int appVersion, System.AsyncCallback callback, object asyncState);
            
            AppServices.DataContracts.Subscription[] EndGetActiveSubscriptionsEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetSubscriptions", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetSubscriptionsResponse")]
            System.IAsyncResult BeginGetSubscriptions(int accountId, string accountUsername, string id, bool includeJALTANIA, int appId, int appVersion, string other, System.AsyncCallback callback, object asyncState);
            
            AppServices.DataContracts.Subscription[] EndGetSubscriptions(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/RecordPurchase", ReplyAction="http://webservices.example/apps/2013/01/IAppService/RecordPurchaseResponse")]
            System.IAsyncResult BeginRecordPurchase(int accountId, string accountUsername, string productId, string transactionId, System.DateTime transactionDate, string receipt, string vendor, byte[] receiptBytes, int appId, int appVersion, string misc, System.AsyncCallback callback, object asyncState);
            
            bool EndRecordPurchase(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/RecordPurchaseEx", ReplyAction="http://webservices.example/apps/2013/01/IAppService/RecordPurchaseExResponse")]
            System.IAsyncResult BeginRecordPurchaseEx(int accountId, string accountUsername, string productId, string transactionId, System.DateTime transactionDate, string receipt, string receipt2, string vendor, byte[] receiptBytes, byte[] receiptBytes2, int appId, int appVersion, string misc, bool isSB, System.AsyncCallback callback, object asyncState);
            
            bool EndRecordPurchaseEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetCatalog", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetCatalogResponse")]
            System.IAsyncResult BeginGetCatalog(int accountId, string accountUsername, int appId, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetCatalog(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetItemCatalog", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetItemCatalogResponse")]
            System.IAsyncResult BeginGetItemCatalog(int accountId, string accountUsername, int appId, System.AsyncCallback callback, object asyncState);
            
            AppServices.DataContracts.PurchaseItem[] EndGetItemCatalog(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/AirportLookup", ReplyAction="http://webservices.example/apps/2013/01/IAppService/AirportLookupResponse")]
            System.IAsyncResult BeginAirportLookup(string[] airportCodes, System.AsyncCallback callback, object asyncState);
            
            byte[] EndAirportLookup(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/AirNavLookup", ReplyAction="http://webservices.example/apps/2013/01/IAppService/AirNavLookupResponse")]
            System.IAsyncResult BeginAirNavLookup(string[] airportCodes, System.AsyncCallback callback, object asyncState);
            
            byte[] EndAirNavLookup(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/WorldAeroLookup", ReplyAction="http://webservices.example/apps/2013/01/IAppService/WorldAeroLookupResponse")]
            System.IAsyncResult BeginWorldAeroLookup(string[] airportCodes, System.AsyncCallback callback, object asyncState);
            
            byte[] EndWorldAeroLookup(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/QueryAirports", ReplyAction="http://webservices.example/apps/2013/01/IAppService/QueryAirportsResponse")]
            System.IAsyncResult BeginQueryAirports(byte[] query, System.AsyncCallback callback, object asyncState);
            
            byte[] EndQueryAirports(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetUpdatedAirports", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetUpdatedAirportsResponse")]
            System.IAsyncResult BeginGetUpdatedAirports(int currentVersion, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.AirportDTO[] EndGetUpdatedAirports(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetAirportById", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetAirportByIdResponse")]
            System.IAsyncResult BeginGetAirportById(string airportId, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.AirportDTO EndGetAirportById(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/AirportLookupByCodes", ReplyAction="http://webservices.example/apps/2013/01/IAppService/AirportLookupByCodesResponse")]
            System.IAsyncResult BeginAirportLookupByCodes(string searchTerm, System.AsyncCallback callback, object asyncState);
            
            byte[] EndAirportLookupByCodes(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/AirportLookupByFacility", ReplyAction="http://webservices.example/apps/2013/01/IAppService/AirportLookupByFacilityResponse")]
            System.IAsyncResult BeginAirportLookupByFacility(string searchTerm, System.AsyncCallback callback, object asyncState);
            
            byte[] EndAirportLookupByFacility(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/AirportTimeZoneLookupByIATA", ReplyAction="http://webservices.example/apps/2013/01/IAppService/AirportTimeZoneLookupByIATAResponse")]
            System.IAsyncResult BeginAirportTimeZoneLookupByIATA(string airportCode, System.AsyncCallback callback, object asyncState);
            
            byte[] EndAirportTimeZoneLookupByIATA(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/AirportTimeZoneLookupBySecondary", ReplyAction="http://webservices.example/apps/2013/01/IAppService/AirportTimeZoneLookupBySecondaryResponse")]
            System.IAsyncResult BeginAirportTimeZoneLookupBySecondary(string airportCode, System.AsyncCallback callback, object asyncState);
            
            byte[] EndAirportTimeZoneLookupBySecondary(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/AirportTimeZoneLookupByICAO", ReplyAction="http://webservices.example/apps/2013/01/IAppService/AirportTimeZoneLookupByICAOResponse")]
            System.IAsyncResult BeginAirportTimeZoneLookupByICAO(string airportCode, System.AsyncCallback callback, object asyncState);
            
            byte[] EndAirportTimeZoneLookupByICAO(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/AirportTimeZoneLookupByFAA", ReplyAction="http://webservices.example/apps/2013/01/IAppService/AirportTimeZoneLookupByFAAResponse")]
            System.IAsyncResult BeginAirportTimeZoneLookupByFAA(string airportCode, System.AsyncCallback callback, object asyncState);
            
            byte[] EndAirportTimeZoneLookupByFAA(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetNearbyAirports", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetNearbyAirportsResponse")]
            System.IAsyncResult BeginGetNearbyAirports(double lat, double lon, int searchRadius, bool includeHeliports, bool includePrivate, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetNearbyAirports(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetNearestAirport", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetNearestAirportResponse")]
            System.IAsyncResult BeginGetNearestAirport(double lat, double lon, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetNearestAirport(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetAirportDiagram", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetAirportDiagramResponse")]
            System.IAsyncResult BeginGetAirportDiagram(string airportCode, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetAirportDiagram(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetAirportDiagramThumbnail", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetAirportDiagramThumbnailResponse")]
            System.IAsyncResult BeginGetAirportDiagramThumbnail(string airportCode, int boxWidth, int boxHeight, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetAirportDiagramThumbnail(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetOlsonTimezoneByIATA", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetOlsonTimezoneByIATAResponse")]
            System.IAsyncResult BeginGetOlsonTimezoneByIATA(string iata, System.AsyncCallback callback, object asyncState);
            
            string EndGetOlsonTimezoneByIATA(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetOlsonTimezoneByICAO", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetOlsonTimezoneByICAOResponse")]
            System.IAsyncResult BeginGetOlsonTimezoneByICAO(string icao, System.AsyncCallback callback, object asyncState);
            
            string EndGetOlsonTimezoneByICAO(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetOlsonTimezoneByFAA", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetOlsonTimezoneByFAAResponse")]
            System.IAsyncResult BeginGetOlsonTimezoneByFAA(string faa, System.AsyncCallback callback, object asyncState);
            
            string EndGetOlsonTimezoneByFAA(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetOlsonTimezoneByCoord", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetOlsonTimezoneByCoordResponse")]
            System.IAsyncResult BeginGetOlsonTimezoneByCoord(double lat, double lon, System.AsyncCallback callback, object asyncState);
            
            string EndGetOlsonTimezoneByCoord(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/SendMessage", ReplyAction="http://webservices.example/apps/2013/01/IAppService/SendMessageResponse")]
            System.IAsyncResult BeginSendMessage(string toEmail, string fromEmail, string subject, string body, byte[] attachment, string attachmentFilename, System.AsyncCallback callback, object asyncState);
            
            void EndSendMessage(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetProductUpdates", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetProductUpdatesResponse")]
            System.IAsyncResult BeginGetProductUpdates(int appId, int major, int minor, int build, string p, System.AsyncCallback callback, object asyncState);
            
            string EndGetProductUpdates(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/CheckForUpdate", ReplyAction="http://webservices.example/apps/2013/01/IAppService/CheckForUpdateResponse")]
            System.IAsyncResult BeginCheckForUpdate(int appId, string currentVersion, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.UpdateDTO EndCheckForUpdate(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetNightTime", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetNightTimeResponse")]
            System.IAsyncResult BeginGetNightTime(string route, System.DateTime startUtc, System.DateTime endUtc, System.AsyncCallback callback, object asyncState);
            
            int EndGetNightTime(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetNightTimeEx", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetNightTimeExResponse")]
            System.IAsyncResult BeginGetNightTimeEx(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState);
            
            int EndGetNightTimeEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetNightTimeByCoords", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetNightTimeByCoordsResponse")]
            System.IAsyncResult BeginGetNightTimeByCoords(GaldaBex.Schemas.Coordinate dep, GaldaBex.Schemas.Coordinate des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState);
            
            int EndGetNightTimeByCoords(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetNightTimeByAirports", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetNightTimeByAirportsResponse")]
            System.IAsyncResult BeginGetNightTimeByAirports(string dep, string des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState);
            
            int EndGetNightTimeByAirports(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/IsNightLanding", ReplyAction="http://webservices.example/apps/2013/01/IAppService/IsNightLandingResponse")]
            System.IAsyncResult BeginIsNightLanding(string destination, System.DateTime dtON, System.AsyncCallback callback, object asyncState);
            
            bool EndIsNightLanding(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/IsNightLandingEx", ReplyAction="http://webservices.example/apps/2013/01/IAppService/IsNightLandingExResponse")]
            System.IAsyncResult BeginIsNightLandingEx(string departure, string destination, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState);
            
            bool EndIsNightLandingEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/IsNightLandingByCoord", ReplyAction="http://webservices.example/apps/2013/01/IAppService/IsNightLandingByCoordResponse")]
            System.IAsyncResult BeginIsNightLandingByCoord(GaldaBex.Schemas.Coordinate destination, System.DateTime dtON, System.AsyncCallback callback, object asyncState);
            
            bool EndIsNightLandingByCoord(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/IsNightLandingByCoordEx", ReplyAction="http://webservices.example/apps/2013/01/IAppService/IsNightLandingByCoordExResponse")]
            System.IAsyncResult BeginIsNightLandingByCoordEx(GaldaBex.Schemas.Coordinate departure, GaldaBex.Schemas.Coordinate destination, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState);
            
            bool EndIsNightLandingByCoordEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/IsNightLandingByRoute", ReplyAction="http://webservices.example/apps/2013/01/IAppService/IsNightLandingByRouteResponse")]
            System.IAsyncResult BeginIsNightLandingByRoute(string route, System.DateTime dtON, System.AsyncCallback callback, object asyncState);
            
            bool EndIsNightLandingByRoute(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/IsNightLandingByRouteEx", ReplyAction="http://webservices.example/apps/2013/01/IAppService/IsNightLandingByRouteExResponse")]
            System.IAsyncResult BeginIsNightLandingByRouteEx(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState);
            
            bool EndIsNightLandingByRouteEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetNightData", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetNightDataResponse")]
            System.IAsyncResult BeginGetNightData(string route, System.DateTime startUtc, System.DateTime endUtc, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.NightData EndGetNightData(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetNightDataEx", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetNightDataExResponse")]
            System.IAsyncResult BeginGetNightDataEx(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.NightData EndGetNightDataEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetNightDataByCoords", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetNightDataByCoordsResponse")]
            System.IAsyncResult BeginGetNightDataByCoords(GaldaBex.Schemas.Coordinate dep, GaldaBex.Schemas.Coordinate des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.NightData EndGetNightDataByCoords(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetNightDataByAirports", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetNightDataByAirportsResponse")]
            System.IAsyncResult BeginGetNightDataByAirports(string dep, string des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.NightData EndGetNightDataByAirports(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/SubmitBugReport", ReplyAction="http://webservices.example/apps/2013/01/IAppService/SubmitBugReportResponse")]
            System.IAsyncResult BeginSubmitBugReport(GaldaBex.Schemas.BugReportDTO report, System.AsyncCallback callback, object asyncState);
            
            string EndSubmitBugReport(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/SubmitFeatureRequest", ReplyAction="http://webservices.example/apps/2013/01/IAppService/SubmitFeatureRequestResponse")]
            System.IAsyncResult BeginSubmitFeatureRequest(GaldaBex.Schemas.FeatureRequestDTO request, System.AsyncCallback callback, object asyncState);
            
            string EndSubmitFeatureRequest(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/LogEvents", ReplyAction="http://webservices.example/apps/2013/01/IAppService/LogEventsResponse")]
            System.IAsyncResult BeginLogEvents(GaldaBex.Schemas.EventLogDTO[] eventLogEvents, System.AsyncCallback callback, object asyncState);
            
            bool EndLogEvents(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/IsUserInRole", ReplyAction="http://webservices.example/apps/2013/01/IAppService/IsUserInRoleResponse")]
            System.IAsyncResult BeginIsUserInRole(int accountId, string accountUsername, string roleName, System.AsyncCallback callback, object asyncState);
            
            bool EndIsUserInRole(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/IsUserIdInRole", ReplyAction="http://webservices.example/apps/2013/01/IAppService/IsUserIdInRoleResponse")]
            System.IAsyncResult BeginIsUserIdInRole(int accountId, string roleName, System.AsyncCallback callback, object asyncState);
            
            bool EndIsUserIdInRole(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetRolesForUser", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetRolesForUserResponse")]
            System.IAsyncResult BeginGetRolesForUser(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState);
            
            string[] EndGetRolesForUser(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetRolesForUserId", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetRolesForUserIdResponse")]
            System.IAsyncResult BeginGetRolesForUserId(int accountId, System.AsyncCallback callback, object asyncState);
            
            string[] EndGetRolesForUserId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/RegisterDeviceToken", ReplyAction="http://webservices.example/apps/2013/01/IAppService/RegisterDeviceTokenResponse")]
            System.IAsyncResult BeginRegisterDeviceToken(int userId, int appId, string appIdentifier, string osVersion, string deviceToken, System.AsyncCallback callback, object asyncState);
            
            void EndRegisterDeviceToken(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/SendPushNotification", ReplyAction="http://webservices.example/apps/2013/01/IAppService/SendPushNotificationResponse")]
            System.IAsyncResult BeginSendPushNotification(string bundleId, bool isDeveloperMode, int[] userIds, string alertMessage, int badgeCount, string soundFile, int contentAvailable, System.AsyncCallback callback, object asyncState);
            
            void EndSendPushNotification(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/ReferFriends", ReplyAction="http://webservices.example/apps/2013/01/IAppService/ReferFriendsResponse")]
            System.IAsyncResult BeginReferFriends(int appId, string emailAddresses, string fromName, string fromAddress, int affiliateId, System.AsyncCallback callback, object asyncState);
            
            void EndReferFriends(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetNews", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetNewsResponse")]
            System.IAsyncResult BeginGetNews(int XMLCode, int lastNewsID, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.NewsDTO[] EndGetNews(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetMessages", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetMessagesResponse")]
            System.IAsyncResult BeginGetMessages(int XMLCode, int lastMsgID, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.MessageDTO[] EndGetMessages(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/UpgradeSubscription", ReplyAction="http://webservices.example/apps/2013/01/IAppService/UpgradeSubscriptionResponse")]
            System.IAsyncResult BeginUpgradeSubscription(int accountId, string accountUsername, int currentSubscription, int newSubscription, System.AsyncCallback callback, object asyncState);
            
            bool EndUpgradeSubscription(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/SendEULA", ReplyAction="http://webservices.example/apps/2013/01/IAppService/SendEULAResponse")]
            System.IAsyncResult BeginSendEULA(int accountId, string accountUsername, int appId, int appVersion, System.AsyncCallback callback, object asyncState);
            
            void EndSendEULA(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetAuthToken", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetAuthTokenResponse")]
            System.IAsyncResult BeginGetAuthToken(int accountId, string accountUsername, int appId, int appVersion, System.AsyncCallback callback, object asyncState);
            
            string EndGetAuthToken(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.example/apps/2013/01/IAppService/GetPageSource", ReplyAction="http://webservices.example/apps/2013/01/IAppService/GetPageSourceResponse")]
            System.IAsyncResult BeginGetPageSource(string url, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetPageSource(System.IAsyncResult result);
        }
    }
}
