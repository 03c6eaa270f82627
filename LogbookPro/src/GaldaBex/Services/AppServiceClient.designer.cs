namespace GaldaBex.Services
{
    
    public partial class AppService {
        
        public partial class AppServiceClient : System.ServiceModel.ClientBase<IAppService>, IAppService {
            
            public AppServiceClient() {
            }
            
            #if NETFRAMEWORK // the config-file constructors: WCF on .NET has no configuration files
            public AppServiceClient(string endpointConfigurationName) : 
                    base(endpointConfigurationName) {
            }
            
            public AppServiceClient(string endpointConfigurationName, string remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
            
            public AppServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
            
            #endif
            public AppServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(binding, remoteAddress) {
            }
            
            public System.Net.CookieContainer CookieContainer {
                get {
                    System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                    if ((httpCookieContainerManager != null)) {
                        return httpCookieContainerManager.CookieContainer;
                    }
                    else {
                        return null;
                    }
                }
                set {
                    System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                    if ((httpCookieContainerManager != null)) {
                        httpCookieContainerManager.CookieContainer = value;
                    }
                    else {
                        throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                                "ookieContainerBindingElement.");
                    }
                }
            }
            
            public event System.EventHandler<PingCompletedEventArgs> PingCompleted;
            
            public event System.EventHandler<PingBCompletedEventArgs> PingBCompleted;
            
            public event System.EventHandler<IsAliveCompletedEventArgs> IsAliveCompleted;
            
            public event System.EventHandler<IsSubscribedCompletedEventArgs> IsSubscribedCompleted;
            
            public event System.EventHandler<GetExpirationCompletedEventArgs> GetExpirationCompleted;
            
            public event System.EventHandler<IsValidCompletedEventArgs> IsValidCompleted;

            public event System.EventHandler<GetSubscriptionCredentialsCompletedEventArgs> GetSubscriptionCredentialsCompleted;

            public event System.EventHandler<UsernameExistsCompletedEventArgs> UsernameExistsCompleted;
            
            public event System.EventHandler<CreateUserCompletedEventArgs> CreateUserCompleted;
            
            public event System.EventHandler<ResetPasswordForUsernameCompletedEventArgs> ResetPasswordForUsernameCompleted;
            
            public event System.EventHandler<ResetPasswordForEmailCompletedEventArgs> ResetPasswordForEmailCompleted;
            
            public event System.EventHandler<ResetPasswordForUserIdCompletedEventArgs> ResetPasswordForUserIdCompleted;
            
            public event System.EventHandler<LoginCompletedEventArgs> LoginCompleted;
            
            public event System.EventHandler<LoginExCompletedEventArgs> LoginExCompleted;
            
            public event System.EventHandler<HasDataCompletedEventArgs> HasDataCompleted;
            
            public event System.EventHandler<GetSiteMapCompletedEventArgs> GetSiteMapCompleted;
            
            public event System.EventHandler<GetReviewLinkCompletedEventArgs> GetReviewLinkCompleted;

            public event System.EventHandler<GetReviewLinkForOSCompletedEventArgs> GetReviewLinkForOSCompleted;
            
            public event System.EventHandler<GetUpdateLinkCompletedEventArgs> GetUpdateLinkCompleted;

            public event System.EventHandler<GetShortUrlCompletedEventArgs> GetShortUrlCompleted;

            public event System.EventHandler<GetShortLinkCompletedEventArgs> GetShortLinkCompleted;
            
            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SubscribeNewsletterCompleted;
            
            public event System.EventHandler<GetWeatherCompletedEventArgs> GetWeatherCompleted;

            public event System.EventHandler<GetWeatherForecastCompletedEventArgs> GetWeatherForecastCompleted;

            public event System.EventHandler<GetMETARDecodedCompletedEventArgs> GetMETARDecodedCompleted;

            public event System.EventHandler<GetTAFDecodedCompletedEventArgs> GetTAFDecodedCompleted;

            public event System.EventHandler<GetMETARandTAFDecodedCompletedEventArgs> GetMETARandTAFDecodedCompleted;

            public event System.EventHandler<GetAirlinesWithICAOCompletedEventArgs> GetAirlinesWithICAOCompleted;
            
            public event System.EventHandler<GetUpdatedAirlinesCompletedEventArgs> GetUpdatedAirlinesCompleted;
            
            public event System.EventHandler<GetAirlineByICAOCompletedEventArgs> GetAirlineByICAOCompleted;
            
            public event System.EventHandler<GetAirlineByIdCompletedEventArgs> GetAirlineByIdCompleted;
            
            public event System.EventHandler<GetActiveSubscriptionsCompletedEventArgs> GetActiveSubscriptionsCompleted;
            
            public event System.EventHandler<GetActiveSubscriptionsExCompletedEventArgs> GetActiveSubscriptionsExCompleted;
            
            public event System.EventHandler<GetSubscriptionsCompletedEventArgs> GetSubscriptionsCompleted;
            
            public event System.EventHandler<RecordPurchaseCompletedEventArgs> RecordPurchaseCompleted;
            
            public event System.EventHandler<RecordPurchaseExCompletedEventArgs> RecordPurchaseExCompleted;
            
            public event System.EventHandler<GetCatalogCompletedEventArgs> GetCatalogCompleted;
            
            public event System.EventHandler<GetItemCatalogCompletedEventArgs> GetItemCatalogCompleted;
            
            public event System.EventHandler<AirportLookupCompletedEventArgs> AirportLookupCompleted;
            
            public event System.EventHandler<AirNavLookupCompletedEventArgs> AirNavLookupCompleted;
            
            public event System.EventHandler<WorldAeroLookupCompletedEventArgs> WorldAeroLookupCompleted;
            
            public event System.EventHandler<QueryAirportsCompletedEventArgs> QueryAirportsCompleted;
            
            public event System.EventHandler<GetUpdatedAirportsCompletedEventArgs> GetUpdatedAirportsCompleted;
            
            public event System.EventHandler<GetAirportByIdCompletedEventArgs> GetAirportByIdCompleted;
            
            public event System.EventHandler<AirportLookupByCodesCompletedEventArgs> AirportLookupByCodesCompleted;
            
            public event System.EventHandler<AirportLookupByFacilityCompletedEventArgs> AirportLookupByFacilityCompleted;
            
            public event System.EventHandler<AirportTimeZoneLookupByIATACompletedEventArgs> AirportTimeZoneLookupByIATACompleted;
            
            public event System.EventHandler<AirportTimeZoneLookupBySecondaryCompletedEventArgs> AirportTimeZoneLookupBySecondaryCompleted;
            
            public event System.EventHandler<AirportTimeZoneLookupByICAOCompletedEventArgs> AirportTimeZoneLookupByICAOCompleted;
            
            public event System.EventHandler<AirportTimeZoneLookupByFAACompletedEventArgs> AirportTimeZoneLookupByFAACompleted;
            
            public event System.EventHandler<GetNearbyAirportsCompletedEventArgs> GetNearbyAirportsCompleted;
            
            public event System.EventHandler<GetNearestAirportCompletedEventArgs> GetNearestAirportCompleted;
            
            public event System.EventHandler<GetAirportDiagramCompletedEventArgs> GetAirportDiagramCompleted;
            
            public event System.EventHandler<GetAirportDiagramThumbnailCompletedEventArgs> GetAirportDiagramThumbnailCompleted;
            
            public event System.EventHandler<GetOlsonTimezoneByIATACompletedEventArgs> GetOlsonTimezoneByIATACompleted;
            
            public event System.EventHandler<GetOlsonTimezoneByICAOCompletedEventArgs> GetOlsonTimezoneByICAOCompleted;
            
            public event System.EventHandler<GetOlsonTimezoneByFAACompletedEventArgs> GetOlsonTimezoneByFAACompleted;
            
            public event System.EventHandler<GetOlsonTimezoneByCoordCompletedEventArgs> GetOlsonTimezoneByCoordCompleted;
            
            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendMessageCompleted;
            
            public event System.EventHandler<GetProductUpdatesCompletedEventArgs> GetProductUpdatesCompleted;
            
            public event System.EventHandler<CheckForUpdateCompletedEventArgs> CheckForUpdateCompleted;
            
            public event System.EventHandler<GetNightTimeCompletedEventArgs> GetNightTimeCompleted;
            
            public event System.EventHandler<GetNightTimeExCompletedEventArgs> GetNightTimeExCompleted;
            
            public event System.EventHandler<GetNightTimeByCoordsCompletedEventArgs> GetNightTimeByCoordsCompleted;
            
            public event System.EventHandler<GetNightTimeByAirportsCompletedEventArgs> GetNightTimeByAirportsCompleted;
            
            public event System.EventHandler<IsNightLandingCompletedEventArgs> IsNightLandingCompleted;
            
            public event System.EventHandler<IsNightLandingExCompletedEventArgs> IsNightLandingExCompleted;
            
            public event System.EventHandler<IsNightLandingByCoordCompletedEventArgs> IsNightLandingByCoordCompleted;
            
            public event System.EventHandler<IsNightLandingByCoordExCompletedEventArgs> IsNightLandingByCoordExCompleted;
            
            public event System.EventHandler<IsNightLandingByRouteCompletedEventArgs> IsNightLandingByRouteCompleted;
            
            public event System.EventHandler<IsNightLandingByRouteExCompletedEventArgs> IsNightLandingByRouteExCompleted;
            
            public event System.EventHandler<GetNightDataCompletedEventArgs> GetNightDataCompleted;
            
            public event System.EventHandler<GetNightDataExCompletedEventArgs> GetNightDataExCompleted;
            
            public event System.EventHandler<GetNightDataByCoordsCompletedEventArgs> GetNightDataByCoordsCompleted;
            
            public event System.EventHandler<GetNightDataByAirportsCompletedEventArgs> GetNightDataByAirportsCompleted;
            
            public event System.EventHandler<SubmitBugReportCompletedEventArgs> SubmitBugReportCompleted;
            
            public event System.EventHandler<SubmitFeatureRequestCompletedEventArgs> SubmitFeatureRequestCompleted;
            
            public event System.EventHandler<LogEventsCompletedEventArgs> LogEventsCompleted;
            
            public event System.EventHandler<IsUserInRoleCompletedEventArgs> IsUserInRoleCompleted;
            
            public event System.EventHandler<IsUserIdInRoleCompletedEventArgs> IsUserIdInRoleCompleted;
            
            public event System.EventHandler<GetRolesForUserCompletedEventArgs> GetRolesForUserCompleted;
            
            public event System.EventHandler<GetRolesForUserIdCompletedEventArgs> GetRolesForUserIdCompleted;
            
            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RegisterDeviceTokenCompleted;
            
            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendPushNotificationCompleted;
            
            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ReferFriendsCompleted;
            
            public event System.EventHandler<GetNewsCompletedEventArgs> GetNewsCompleted;
            
            public event System.EventHandler<GetMessagesCompletedEventArgs> GetMessagesCompleted;
            
            public event System.EventHandler<UpgradeSubscriptionCompletedEventArgs> UpgradeSubscriptionCompleted;
            
            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SendEULACompleted;
            
            public event System.EventHandler<GetAuthTokenCompletedEventArgs> GetAuthTokenCompleted;
            
            public event System.EventHandler<GetPageSourceCompletedEventArgs> GetPageSourceCompleted;

            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginPing(System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginPing(callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            int IAppService.EndPing(System.IAsyncResult result) {
                return base.Channel.EndPing(result);
            }
            
            private System.IAsyncResult OnBeginPing(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((IAppService)(this)).BeginPing(callback, asyncState);
            }
            
            private object[] OnEndPing(System.IAsyncResult result) {
                int retVal = ((IAppService)(this)).EndPing(result);
                return new object[] {
                        retVal};
            }
            
            private void OnPingCompleted(object state) {
                if ((this.PingCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.PingCompleted(this, new PingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void PingAsync() {
                this.PingAsync(null);
            }
            
            public void PingAsync(object userState) {
                if ((this.onBeginPingDelegate == null)) {
                    this.onBeginPingDelegate = new System.ServiceModel.ClientBase<IAppService>.BeginOperationDelegate(this.OnBeginPing);
                }
                if ((this.onEndPingDelegate == null)) {
                    this.onEndPingDelegate = new System.ServiceModel.ClientBase<IAppService>.EndOperationDelegate(this.OnEndPing);
                }
                if ((this.onPingCompletedDelegate == null)) {
                    this.onPingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingCompleted);
                }
                base.InvokeAsync(this.onBeginPingDelegate, null, this.onEndPingDelegate, this.onPingCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginPingB(System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginPingB(callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool IAppService.EndPingB(System.IAsyncResult result) {
                return base.Channel.EndPingB(result);
            }
            
            private System.IAsyncResult OnBeginPingB(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((IAppService)(this)).BeginPingB(callback, asyncState);
            }
            
            private object[] OnEndPingB(System.IAsyncResult result) {
                bool retVal = ((IAppService)(this)).EndPingB(result);
                return new object[] {
                        retVal};
            }
            
            private void OnPingBCompleted(object state) {
                if ((this.PingBCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.PingBCompleted(this, new PingBCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void PingBAsync() {
                this.PingBAsync(null);
            }
            
            public void PingBAsync(object userState) {
                if ((this.onBeginPingBDelegate == null)) {
                    this.onBeginPingBDelegate = new System.ServiceModel.ClientBase<IAppService>.BeginOperationDelegate(this.OnBeginPingB);
                }
                if ((this.onEndPingBDelegate == null)) {
                    this.onEndPingBDelegate = new System.ServiceModel.ClientBase<IAppService>.EndOperationDelegate(this.OnEndPingB);
                }
                if ((this.onPingBCompletedDelegate == null)) {
                    this.onPingBCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingBCompleted);
                }
                base.InvokeAsync(this.onBeginPingBDelegate, null, this.onEndPingBDelegate, this.onPingBCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginIsAlive(System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIsAlive(callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool IAppService.EndIsAlive(System.IAsyncResult result) {
                return base.Channel.EndIsAlive(result);
            }
            
            private System.IAsyncResult OnBeginIsAlive(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((IAppService)(this)).BeginIsAlive(callback, asyncState);
            }
            
            private object[] OnEndIsAlive(System.IAsyncResult result) {
                bool retVal = ((IAppService)(this)).EndIsAlive(result);
                return new object[] {
                        retVal};
            }
            
            private void OnIsAliveCompleted(object state) {
                if ((this.IsAliveCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.IsAliveCompleted(this, new IsAliveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void IsAliveAsync() {
                this.IsAliveAsync(null);
            }
            
            public void IsAliveAsync(object userState) {
                if ((this.onBeginIsAliveDelegate == null)) {
                    this.onBeginIsAliveDelegate = new System.ServiceModel.ClientBase<IAppService>.BeginOperationDelegate(this.OnBeginIsAlive);
                }
                if ((this.onEndIsAliveDelegate == null)) {
                    this.onEndIsAliveDelegate = new System.ServiceModel.ClientBase<IAppService>.EndOperationDelegate(this.OnEndIsAlive);
                }
                if ((this.onIsAliveCompletedDelegate == null)) {
                    this.onIsAliveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsAliveCompleted);
                }
                base.InvokeAsync(this.onBeginIsAliveDelegate, null, this.onEndIsAliveDelegate, this.onIsAliveCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginIsSubscribed(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIsSubscribed(accountId, accountUsername, plan, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool IAppService.EndIsSubscribed(System.IAsyncResult result) {
                return base.Channel.EndIsSubscribed(result);
            }
            
            private System.IAsyncResult OnBeginIsSubscribed(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                GaldaBex.Utilities.SubscriptionPlan plan = ((GaldaBex.Utilities.SubscriptionPlan)(inValues[2]));
                return ((IAppService)(this)).BeginIsSubscribed(accountId, accountUsername, plan, callback, asyncState);
            }
            
            private object[] OnEndIsSubscribed(System.IAsyncResult result) {
                bool retVal = ((IAppService)(this)).EndIsSubscribed(result);
                return new object[] {
                        retVal};
            }
            
            private void OnIsSubscribedCompleted(object state) {
                if ((this.IsSubscribedCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.IsSubscribedCompleted(this, new IsSubscribedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void IsSubscribedAsync(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan) {
                this.IsSubscribedAsync(accountId, accountUsername, plan, null);
            }
            
            public void IsSubscribedAsync(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan, object userState) {
                if ((this.onBeginIsSubscribedDelegate == null)) {
                    this.onBeginIsSubscribedDelegate = new System.ServiceModel.ClientBase<IAppService>.BeginOperationDelegate(this.OnBeginIsSubscribed);
                }
                if ((this.onEndIsSubscribedDelegate == null)) {
                    this.onEndIsSubscribedDelegate = new System.ServiceModel.ClientBase<IAppService>.EndOperationDelegate(this.OnEndIsSubscribed);
                }
                if ((this.onIsSubscribedCompletedDelegate == null)) {
                    this.onIsSubscribedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsSubscribedCompleted);
                }
                base.InvokeAsync(this.onBeginIsSubscribedDelegate, new object[] {
                            accountId,
                            accountUsername,
                            plan}, this.onEndIsSubscribedDelegate, this.onIsSubscribedCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginGetExpiration(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetExpiration(accountId, accountUsername, plan, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.DateTime IAppService.EndGetExpiration(System.IAsyncResult result) {
                return base.Channel.EndGetExpiration(result);
            }
            
            private System.IAsyncResult OnBeginGetExpiration(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                GaldaBex.Utilities.SubscriptionPlan plan = ((GaldaBex.Utilities.SubscriptionPlan)(inValues[2]));
                return ((IAppService)(this)).BeginGetExpiration(accountId, accountUsername, plan, callback, asyncState);
            }
            
            private object[] OnEndGetExpiration(System.IAsyncResult result) {
                System.DateTime retVal = ((IAppService)(this)).EndGetExpiration(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetExpirationCompleted(object state) {
                if ((this.GetExpirationCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetExpirationCompleted(this, new GetExpirationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void GetExpirationAsync(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan) {
                this.GetExpirationAsync(accountId, accountUsername, plan, null);
            }

            public void GetExpirationAsync(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan, object userState) {
                if ((this.onBeginGetExpirationDelegate == null)) {
                    this.onBeginGetExpirationDelegate = new System.ServiceModel.ClientBase<IAppService>.BeginOperationDelegate(this.OnBeginGetExpiration);
                }
                if ((this.onEndGetExpirationDelegate == null)) {
                    this.onEndGetExpirationDelegate = new System.ServiceModel.ClientBase<IAppService>.EndOperationDelegate(this.OnEndGetExpiration);
                }
                if ((this.onGetExpirationCompletedDelegate == null)) {
                    this.onGetExpirationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExpirationCompleted);
                }
                base.InvokeAsync(this.onBeginGetExpirationDelegate, new object[] {
                            accountId,
                            accountUsername,
                            plan}, this.onEndGetExpirationDelegate, this.onGetExpirationCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginIsValid(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIsValid(accountId, accountUsername, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool IAppService.EndIsValid(System.IAsyncResult result) {
                return base.Channel.EndIsValid(result);
            }

            private System.IAsyncResult OnBeginIsValid(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                return ((IAppService)(this)).BeginIsValid(accountId, accountUsername, callback, asyncState);
            }
            
            private object[] OnEndIsValid(System.IAsyncResult result) {
                bool retVal = ((IAppService)(this)).EndIsValid(result);
                return new object[] {
                        retVal};
            }
            
            private void OnIsValidCompleted(object state) {
                if ((this.IsValidCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.IsValidCompleted(this, new IsValidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void IsValidAsync(int accountId, string accountUsername) {
                this.IsValidAsync(accountId, accountUsername, null);
            }

            public void IsValidAsync(int accountId, string accountUsername, object userState) {
                if ((this.onBeginIsValidDelegate == null)) {
                    this.onBeginIsValidDelegate = new System.ServiceModel.ClientBase<IAppService>.BeginOperationDelegate(this.OnBeginIsValid);
                }
                if ((this.onEndIsValidDelegate == null)) {
                    this.onEndIsValidDelegate = new System.ServiceModel.ClientBase<IAppService>.EndOperationDelegate(this.OnEndIsValid);
                }
                if ((this.onIsValidCompletedDelegate == null)) {
                    this.onIsValidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsValidCompleted);
                }
                base.InvokeAsync(this.onBeginIsValidDelegate, new object[] {
                            accountId,
                            accountUsername}, this.onEndIsValidDelegate, this.onIsValidCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginGetSubscriptionCredentials(string username, string password, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetSubscriptionCredentials(username, password, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.SubscriptionCredentials IAppService.EndGetSubscriptionCredentials(System.IAsyncResult result) {
                return base.Channel.EndGetSubscriptionCredentials(result);
            }

            private System.IAsyncResult OnBeginGetSubscriptionCredentials(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string username = ((string)(inValues[0]));
                string password = ((string)(inValues[1]));
                return ((IAppService)(this)).BeginGetSubscriptionCredentials(username, password, callback, asyncState);
            }
            
            private object[] OnEndGetSubscriptionCredentials(System.IAsyncResult result) {
                GaldaBex.Schemas.SubscriptionCredentials retVal = ((IAppService)(this)).EndGetSubscriptionCredentials(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetSubscriptionCredentialsCompleted(object state) {
                if ((this.GetSubscriptionCredentialsCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetSubscriptionCredentialsCompleted(this, new GetSubscriptionCredentialsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetSubscriptionCredentialsAsync(string username, string password) {
                this.GetSubscriptionCredentialsAsync(username, password, null);
            }
        }
    }
}
