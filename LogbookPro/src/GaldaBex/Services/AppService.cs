namespace GaldaBex.Services {
    public partial class AppService {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public partial class AppServiceClient : System.ServiceModel.ClientBase<AppService.IAppService>, AppService.IAppService {
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginPingDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndPingDelegate;
            
            private System.Threading.SendOrPostCallback onPingCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginPingBDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndPingBDelegate;
            
            private System.Threading.SendOrPostCallback onPingBCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginIsAliveDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndIsAliveDelegate;
            
            private System.Threading.SendOrPostCallback onIsAliveCompletedDelegate;

            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginIsSubscribedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndIsSubscribedDelegate;
            
            private System.Threading.SendOrPostCallback onIsSubscribedCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetExpirationDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetExpirationDelegate;
            
            private System.Threading.SendOrPostCallback onGetExpirationCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginIsValidDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndIsValidDelegate;
            
            private System.Threading.SendOrPostCallback onIsValidCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetSubscriptionCredentialsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetSubscriptionCredentialsDelegate;
            
            private System.Threading.SendOrPostCallback onGetSubscriptionCredentialsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginUsernameExistsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndUsernameExistsDelegate;
            
            private System.Threading.SendOrPostCallback onUsernameExistsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginCreateUserDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndCreateUserDelegate;
            
            private System.Threading.SendOrPostCallback onCreateUserCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginResetPasswordForUsernameDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndResetPasswordForUsernameDelegate;
            
            private System.Threading.SendOrPostCallback onResetPasswordForUsernameCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginResetPasswordForEmailDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndResetPasswordForEmailDelegate;
            
            private System.Threading.SendOrPostCallback onResetPasswordForEmailCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginResetPasswordForUserIdDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndResetPasswordForUserIdDelegate;
            
            private System.Threading.SendOrPostCallback onResetPasswordForUserIdCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginLoginDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndLoginDelegate;
            
            private System.Threading.SendOrPostCallback onLoginCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginLoginExDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndLoginExDelegate;
            
            private System.Threading.SendOrPostCallback onLoginExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginHasDataDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndHasDataDelegate;
            
            private System.Threading.SendOrPostCallback onHasDataCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetSiteMapDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetSiteMapDelegate;
            
            private System.Threading.SendOrPostCallback onGetSiteMapCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetReviewLinkDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetReviewLinkDelegate;
            
            private System.Threading.SendOrPostCallback onGetReviewLinkCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetReviewLinkForOSDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetReviewLinkForOSDelegate;
            
            private System.Threading.SendOrPostCallback onGetReviewLinkForOSCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetUpdateLinkDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetUpdateLinkDelegate;

            private System.Threading.SendOrPostCallback onGetUpdateLinkCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetShortUrlDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetShortUrlDelegate;
            
            private System.Threading.SendOrPostCallback onGetShortUrlCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetShortLinkDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetShortLinkDelegate;
            
            private System.Threading.SendOrPostCallback onGetShortLinkCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginSubscribeNewsletterDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndSubscribeNewsletterDelegate;
            
            private System.Threading.SendOrPostCallback onSubscribeNewsletterCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetWeatherDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetWeatherDelegate;
            
            private System.Threading.SendOrPostCallback onGetWeatherCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetWeatherForecastDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetWeatherForecastDelegate;
            
            private System.Threading.SendOrPostCallback onGetWeatherForecastCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetMETARDecodedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetMETARDecodedDelegate;
            
            private System.Threading.SendOrPostCallback onGetMETARDecodedCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetTAFDecodedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetTAFDecodedDelegate;
            
            private System.Threading.SendOrPostCallback onGetTAFDecodedCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetMETARandTAFDecodedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetMETARandTAFDecodedDelegate;
            
            private System.Threading.SendOrPostCallback onGetMETARandTAFDecodedCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetAirlinesWithICAODelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetAirlinesWithICAODelegate;
            
            private System.Threading.SendOrPostCallback onGetAirlinesWithICAOCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetUpdatedAirlinesDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetUpdatedAirlinesDelegate;
            
            private System.Threading.SendOrPostCallback onGetUpdatedAirlinesCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetAirlineByICAODelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetAirlineByICAODelegate;
            
            private System.Threading.SendOrPostCallback onGetAirlineByICAOCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetAirlineByIdDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetAirlineByIdDelegate;
            
            private System.Threading.SendOrPostCallback onGetAirlineByIdCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetActiveSubscriptionsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetActiveSubscriptionsDelegate;
            
            private System.Threading.SendOrPostCallback onGetActiveSubscriptionsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetActiveSubscriptionsExDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetActiveSubscriptionsExDelegate;
            
            private System.Threading.SendOrPostCallback onGetActiveSubscriptionsExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetSubscriptionsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetSubscriptionsDelegate;
            
            private System.Threading.SendOrPostCallback onGetSubscriptionsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginRecordPurchaseDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndRecordPurchaseDelegate;
            
            private System.Threading.SendOrPostCallback onRecordPurchaseCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginRecordPurchaseExDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndRecordPurchaseExDelegate;
            
            private System.Threading.SendOrPostCallback onRecordPurchaseExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetCatalogDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetCatalogDelegate;
            
            private System.Threading.SendOrPostCallback onGetCatalogCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetItemCatalogDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetItemCatalogDelegate;
            
            private System.Threading.SendOrPostCallback onGetItemCatalogCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginAirportLookupDelegate;

            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndAirportLookupDelegate;
            
            private System.Threading.SendOrPostCallback onAirportLookupCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginAirNavLookupDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndAirNavLookupDelegate;
            
            private System.Threading.SendOrPostCallback onAirNavLookupCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginWorldAeroLookupDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndWorldAeroLookupDelegate;
            
            private System.Threading.SendOrPostCallback onWorldAeroLookupCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginQueryAirportsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndQueryAirportsDelegate;
            
            private System.Threading.SendOrPostCallback onQueryAirportsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetUpdatedAirportsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetUpdatedAirportsDelegate;
            
            private System.Threading.SendOrPostCallback onGetUpdatedAirportsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetAirportByIdDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetAirportByIdDelegate;
            
            private System.Threading.SendOrPostCallback onGetAirportByIdCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginAirportLookupByCodesDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndAirportLookupByCodesDelegate;
            
            private System.Threading.SendOrPostCallback onAirportLookupByCodesCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginAirportLookupByFacilityDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndAirportLookupByFacilityDelegate;
            
            private System.Threading.SendOrPostCallback onAirportLookupByFacilityCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginAirportTimeZoneLookupByIATADelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndAirportTimeZoneLookupByIATADelegate;
            
            private System.Threading.SendOrPostCallback onAirportTimeZoneLookupByIATACompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginAirportTimeZoneLookupBySecondaryDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndAirportTimeZoneLookupBySecondaryDelegate;
            
            private System.Threading.SendOrPostCallback onAirportTimeZoneLookupBySecondaryCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginAirportTimeZoneLookupByICAODelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndAirportTimeZoneLookupByICAODelegate;
            
            private System.Threading.SendOrPostCallback onAirportTimeZoneLookupByICAOCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginAirportTimeZoneLookupByFAADelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndAirportTimeZoneLookupByFAADelegate;
            
            private System.Threading.SendOrPostCallback onAirportTimeZoneLookupByFAACompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetNearbyAirportsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetNearbyAirportsDelegate;
            
            private System.Threading.SendOrPostCallback onGetNearbyAirportsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetNearestAirportDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetNearestAirportDelegate;
            
            private System.Threading.SendOrPostCallback onGetNearestAirportCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetAirportDiagramDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetAirportDiagramDelegate;
            
            private System.Threading.SendOrPostCallback onGetAirportDiagramCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetAirportDiagramThumbnailDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetAirportDiagramThumbnailDelegate;
            
            private System.Threading.SendOrPostCallback onGetAirportDiagramThumbnailCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetOlsonTimezoneByIATADelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetOlsonTimezoneByIATADelegate;
            
            private System.Threading.SendOrPostCallback onGetOlsonTimezoneByIATACompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetOlsonTimezoneByICAODelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetOlsonTimezoneByICAODelegate;
            
            private System.Threading.SendOrPostCallback onGetOlsonTimezoneByICAOCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetOlsonTimezoneByFAADelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetOlsonTimezoneByFAADelegate;
            
            private System.Threading.SendOrPostCallback onGetOlsonTimezoneByFAACompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetOlsonTimezoneByCoordDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetOlsonTimezoneByCoordDelegate;
            
            private System.Threading.SendOrPostCallback onGetOlsonTimezoneByCoordCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginSendMessageDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndSendMessageDelegate;
            
            private System.Threading.SendOrPostCallback onSendMessageCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetProductUpdatesDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetProductUpdatesDelegate;
            
            private System.Threading.SendOrPostCallback onGetProductUpdatesCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginCheckForUpdateDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndCheckForUpdateDelegate;
            
            private System.Threading.SendOrPostCallback onCheckForUpdateCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetNightTimeDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetNightTimeDelegate;
            
            private System.Threading.SendOrPostCallback onGetNightTimeCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetNightTimeExDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetNightTimeExDelegate;
            
            private System.Threading.SendOrPostCallback onGetNightTimeExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetNightTimeByCoordsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetNightTimeByCoordsDelegate;
            
            private System.Threading.SendOrPostCallback onGetNightTimeByCoordsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetNightTimeByAirportsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetNightTimeByAirportsDelegate;
            
            private System.Threading.SendOrPostCallback onGetNightTimeByAirportsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginIsNightLandingDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndIsNightLandingDelegate;
            
            private System.Threading.SendOrPostCallback onIsNightLandingCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginIsNightLandingExDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndIsNightLandingExDelegate;
            
            private System.Threading.SendOrPostCallback onIsNightLandingExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginIsNightLandingByCoordDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndIsNightLandingByCoordDelegate;
            
            private System.Threading.SendOrPostCallback onIsNightLandingByCoordCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginIsNightLandingByCoordExDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndIsNightLandingByCoordExDelegate;
            
            private System.Threading.SendOrPostCallback onIsNightLandingByCoordExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginIsNightLandingByRouteDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndIsNightLandingByRouteDelegate;
            
            private System.Threading.SendOrPostCallback onIsNightLandingByRouteCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginIsNightLandingByRouteExDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndIsNightLandingByRouteExDelegate;
            
            private System.Threading.SendOrPostCallback onIsNightLandingByRouteExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetNightDataDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetNightDataDelegate;
            
            private System.Threading.SendOrPostCallback onGetNightDataCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetNightDataExDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetNightDataExDelegate;
            
            private System.Threading.SendOrPostCallback onGetNightDataExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetNightDataByCoordsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetNightDataByCoordsDelegate;
            
            private System.Threading.SendOrPostCallback onGetNightDataByCoordsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetNightDataByAirportsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetNightDataByAirportsDelegate;
            
            private System.Threading.SendOrPostCallback onGetNightDataByAirportsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginSubmitBugReportDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndSubmitBugReportDelegate;
            
            private System.Threading.SendOrPostCallback onSubmitBugReportCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginSubmitFeatureRequestDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndSubmitFeatureRequestDelegate;
            
            private System.Threading.SendOrPostCallback onSubmitFeatureRequestCompletedDelegate;

            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginLogEventsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndLogEventsDelegate;
            
            private System.Threading.SendOrPostCallback onLogEventsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginIsUserInRoleDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndIsUserInRoleDelegate;
            
            private System.Threading.SendOrPostCallback onIsUserInRoleCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginIsUserIdInRoleDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndIsUserIdInRoleDelegate;
            
            private System.Threading.SendOrPostCallback onIsUserIdInRoleCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetRolesForUserDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetRolesForUserDelegate;
            
            private System.Threading.SendOrPostCallback onGetRolesForUserCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetRolesForUserIdDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetRolesForUserIdDelegate;
            
            private System.Threading.SendOrPostCallback onGetRolesForUserIdCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginRegisterDeviceTokenDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndRegisterDeviceTokenDelegate;
            
            private System.Threading.SendOrPostCallback onRegisterDeviceTokenCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginSendPushNotificationDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndSendPushNotificationDelegate;
            
            private System.Threading.SendOrPostCallback onSendPushNotificationCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginReferFriendsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndReferFriendsDelegate;
            
            private System.Threading.SendOrPostCallback onReferFriendsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetNewsDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetNewsDelegate;
            
            private System.Threading.SendOrPostCallback onGetNewsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetMessagesDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetMessagesDelegate;
            
            private System.Threading.SendOrPostCallback onGetMessagesCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginUpgradeSubscriptionDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndUpgradeSubscriptionDelegate;
            
            private System.Threading.SendOrPostCallback onUpgradeSubscriptionCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginSendEULADelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndSendEULADelegate;
            
            private System.Threading.SendOrPostCallback onSendEULACompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetAuthTokenDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetAuthTokenDelegate;
            
            private System.Threading.SendOrPostCallback onGetAuthTokenCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginGetPageSourceDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndGetPageSourceDelegate;
            
            private System.Threading.SendOrPostCallback onGetPageSourceCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginOpenDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndOpenDelegate;
            
            private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate onBeginCloseDelegate;
            
            private System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate onEndCloseDelegate;
            
            private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        }
    }
}
