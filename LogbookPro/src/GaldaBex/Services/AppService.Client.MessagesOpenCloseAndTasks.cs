#pragma warning disable 1591

namespace GaldaBex.Services {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AppService {
        
        public partial class AppServiceClient : System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>, GaldaBex.Services.AppService.IAppService {
            
            private void OnGetNewsCompleted(object state) {
                if ((this.GetNewsCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetNewsCompleted(this, new GetNewsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetNewsAsync(int XMLCode, int lastNewsID) {
                this.GetNewsAsync(XMLCode, lastNewsID, null);
            }
            
            public void GetNewsAsync(int XMLCode, int lastNewsID, object userState) {
                if ((this.onBeginGetNewsDelegate == null)) {
                    this.onBeginGetNewsDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetNews);
                }
                if ((this.onEndGetNewsDelegate == null)) {
                    this.onEndGetNewsDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetNews);
                }
                if ((this.onGetNewsCompletedDelegate == null)) {
                    this.onGetNewsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNewsCompleted);
                }
                base.InvokeAsync(this.onBeginGetNewsDelegate, new object[] {
                            XMLCode,
                            lastNewsID}, this.onEndGetNewsDelegate, this.onGetNewsCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetMessages(int XMLCode, int lastMsgID, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetMessages(XMLCode, lastMsgID, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.MessageDTO[] GaldaBex.Services.AppService.IAppService.EndGetMessages(System.IAsyncResult result) {
                return base.Channel.EndGetMessages(result);
            }
            
            private System.IAsyncResult OnBeginGetMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int XMLCode = ((int)(inValues[0]));
                int lastMsgID = ((int)(inValues[1]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetMessages(XMLCode, lastMsgID, callback, asyncState);
            }
            
            private object[] OnEndGetMessages(System.IAsyncResult result) {
                GaldaBex.Schemas.MessageDTO[] retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetMessages(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetMessagesCompleted(object state) {
                if ((this.GetMessagesCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetMessagesCompleted(this, new GetMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetMessagesAsync(int XMLCode, int lastMsgID) {
                this.GetMessagesAsync(XMLCode, lastMsgID, null);
            }
            
            public void GetMessagesAsync(int XMLCode, int lastMsgID, object userState) {
                if ((this.onBeginGetMessagesDelegate == null)) {
                    this.onBeginGetMessagesDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetMessages);
                }
                if ((this.onEndGetMessagesDelegate == null)) {
                    this.onEndGetMessagesDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetMessages);
                }
                if ((this.onGetMessagesCompletedDelegate == null)) {
                    this.onGetMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessagesCompleted);
                }
                base.InvokeAsync(this.onBeginGetMessagesDelegate, new object[] {
                            XMLCode,
                            lastMsgID}, this.onEndGetMessagesDelegate, this.onGetMessagesCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginUpgradeSubscription(int accountId, string accountUsername, int currentSubscription, int newSubscription, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginUpgradeSubscription(accountId, accountUsername, currentSubscription, newSubscription, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.AppService.IAppService.EndUpgradeSubscription(System.IAsyncResult result) {
                return base.Channel.EndUpgradeSubscription(result);
            }
            
            private System.IAsyncResult OnBeginUpgradeSubscription(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                int currentSubscription = ((int)(inValues[2]));
                int newSubscription = ((int)(inValues[3]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginUpgradeSubscription(accountId, accountUsername, currentSubscription, newSubscription, callback, asyncState);
            }
            
            private object[] OnEndUpgradeSubscription(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndUpgradeSubscription(result);
                return new object[] {
                        retVal};
            }
            
            private void OnUpgradeSubscriptionCompleted(object state) {
                if ((this.UpgradeSubscriptionCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.UpgradeSubscriptionCompleted(this, new UpgradeSubscriptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void UpgradeSubscriptionAsync(int accountId, string accountUsername, int currentSubscription, int newSubscription) {
                this.UpgradeSubscriptionAsync(accountId, accountUsername, currentSubscription, newSubscription, null);
            }
            
            public void UpgradeSubscriptionAsync(int accountId, string accountUsername, int currentSubscription, int newSubscription, object userState) {
                if ((this.onBeginUpgradeSubscriptionDelegate == null)) {
                    this.onBeginUpgradeSubscriptionDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginUpgradeSubscription);
                }
                if ((this.onEndUpgradeSubscriptionDelegate == null)) {
                    this.onEndUpgradeSubscriptionDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndUpgradeSubscription);
                }
                if ((this.onUpgradeSubscriptionCompletedDelegate == null)) {
                    this.onUpgradeSubscriptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpgradeSubscriptionCompleted);
                }
                base.InvokeAsync(this.onBeginUpgradeSubscriptionDelegate, new object[] {
                            accountId,
                            accountUsername,
                            currentSubscription,
                            newSubscription}, this.onEndUpgradeSubscriptionDelegate, this.onUpgradeSubscriptionCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginSendEULA(int accountId, string accountUsername, int appId, int appVersion, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSendEULA(accountId, accountUsername, appId, appVersion, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            void GaldaBex.Services.AppService.IAppService.EndSendEULA(System.IAsyncResult result) {
                base.Channel.EndSendEULA(result);
            }
            
            private System.IAsyncResult OnBeginSendEULA(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                int appId = ((int)(inValues[2]));
                int appVersion = ((int)(inValues[3]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginSendEULA(accountId, accountUsername, appId, appVersion, callback, asyncState);
            }
            
            private object[] OnEndSendEULA(System.IAsyncResult result) {
                ((GaldaBex.Services.AppService.IAppService)(this)).EndSendEULA(result);
                return null;
            }
            
            private void OnSendEULACompleted(object state) {
                if ((this.SendEULACompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SendEULACompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void SendEULAAsync(int accountId, string accountUsername, int appId, int appVersion) {
                this.SendEULAAsync(accountId, accountUsername, appId, appVersion, null);
            }
            
            public void SendEULAAsync(int accountId, string accountUsername, int appId, int appVersion, object userState) {
                if ((this.onBeginSendEULADelegate == null)) {
                    this.onBeginSendEULADelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginSendEULA);
                }
                if ((this.onEndSendEULADelegate == null)) {
                    this.onEndSendEULADelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndSendEULA);
                }
                if ((this.onSendEULACompletedDelegate == null)) {
                    this.onSendEULACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendEULACompleted);
                }
                base.InvokeAsync(this.onBeginSendEULADelegate, new object[] {
                            accountId,
                            accountUsername,
                            appId,
                            appVersion}, this.onEndSendEULADelegate, this.onSendEULACompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetAuthToken(int accountId, string accountUsername, int appId, int appVersion, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetAuthToken(accountId, accountUsername, appId, appVersion, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string GaldaBex.Services.AppService.IAppService.EndGetAuthToken(System.IAsyncResult result) {
                return base.Channel.EndGetAuthToken(result);
            }
            
            private System.IAsyncResult OnBeginGetAuthToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                int appId = ((int)(inValues[2]));
                int appVersion = ((int)(inValues[3]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetAuthToken(accountId, accountUsername, appId, appVersion, callback, asyncState);
            }
            
            private object[] OnEndGetAuthToken(System.IAsyncResult result) {
                string retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetAuthToken(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetAuthTokenCompleted(object state) {
                if ((this.GetAuthTokenCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetAuthTokenCompleted(this, new GetAuthTokenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetAuthTokenAsync(int accountId, string accountUsername, int appId, int appVersion) {
                this.GetAuthTokenAsync(accountId, accountUsername, appId, appVersion, null);
            }
            
            public void GetAuthTokenAsync(int accountId, string accountUsername, int appId, int appVersion, object userState) {
                if ((this.onBeginGetAuthTokenDelegate == null)) {
                    this.onBeginGetAuthTokenDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetAuthToken);
                }
                if ((this.onEndGetAuthTokenDelegate == null)) {
                    this.onEndGetAuthTokenDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetAuthToken);
                }
                if ((this.onGetAuthTokenCompletedDelegate == null)) {
                    this.onGetAuthTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAuthTokenCompleted);
                }
                base.InvokeAsync(this.onBeginGetAuthTokenDelegate, new object[] {
                            accountId,
                            accountUsername,
                            appId,
                            appVersion}, this.onEndGetAuthTokenDelegate, this.onGetAuthTokenCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetPageSource(string url, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetPageSource(url, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] GaldaBex.Services.AppService.IAppService.EndGetPageSource(System.IAsyncResult result) {
                return base.Channel.EndGetPageSource(result);
            }
            
            private System.IAsyncResult OnBeginGetPageSource(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string url = ((string)(inValues[0]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetPageSource(url, callback, asyncState);
            }
            
            private object[] OnEndGetPageSource(System.IAsyncResult result) {
                byte[] retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetPageSource(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetPageSourceCompleted(object state) {
                if ((this.GetPageSourceCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetPageSourceCompleted(this, new GetPageSourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetPageSourceAsync(string url) {
                this.GetPageSourceAsync(url, null);
            }
            
            public void GetPageSourceAsync(string url, object userState) {
                if ((this.onBeginGetPageSourceDelegate == null)) {
                    this.onBeginGetPageSourceDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetPageSource);
                }
                if ((this.onEndGetPageSourceDelegate == null)) {
                    this.onEndGetPageSourceDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetPageSource);
                }
                if ((this.onGetPageSourceCompletedDelegate == null)) {
                    this.onGetPageSourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPageSourceCompleted);
                }
                base.InvokeAsync(this.onBeginGetPageSourceDelegate, new object[] {
                            url}, this.onEndGetPageSourceDelegate, this.onGetPageSourceCompletedDelegate, userState);
            }
            
            private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
            }
            
            private object[] OnEndOpen(System.IAsyncResult result) {
                ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
                return null;
            }
            
            private void OnOpenCompleted(object state) {
                if ((this.OpenCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void OpenAsync() {
                this.OpenAsync(null);
            }
            
            public void OpenAsync(object userState) {
                if ((this.onBeginOpenDelegate == null)) {
                    this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginOpen);
                }
                if ((this.onEndOpenDelegate == null)) {
                    this.onEndOpenDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndOpen);
                }
                if ((this.onOpenCompletedDelegate == null)) {
                    this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
                }
                base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
            }
            
            private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
            }
            
            private object[] OnEndClose(System.IAsyncResult result) {
                ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
                return null;
            }
            
            private void OnCloseCompleted(object state) {
                if ((this.CloseCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void CloseAsync() {
                this.CloseAsync(null);
            }
            
            public void CloseAsync(object userState) {
                if ((this.onBeginCloseDelegate == null)) {
                    this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginClose);
                }
                if ((this.onEndCloseDelegate == null)) {
                    this.onEndCloseDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndClose);
                }
                if ((this.onCloseCompletedDelegate == null)) {
                    this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
                }
                base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
            }
            
            protected override GaldaBex.Services.AppService.IAppService CreateChannel() {
                return new AppServiceClientChannel(this);
            }
            
            public System.Threading.Tasks.Task<int> PingAsyncT() {
                return System.Threading.Tasks.Task<int>.Factory.FromAsync(((System.Func<System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginPing)), ((System.Func<System.IAsyncResult, int>)(base.Channel.EndPing)), null);
            }
            
            public System.Threading.Tasks.Task<bool> PingBAsyncT() {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(((System.Func<System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginPingB)), ((System.Func<System.IAsyncResult, bool>)(base.Channel.EndPingB)), null);
            }
            
            public System.Threading.Tasks.Task<bool> IsAliveAsyncT() {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(((System.Func<System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginIsAlive)), ((System.Func<System.IAsyncResult, bool>)(base.Channel.EndIsAlive)), null);
            }
            
            public System.Threading.Tasks.Task<bool> IsSubscribedAsyncT(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan) {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(((System.Func<int, string, GaldaBex.Utilities.SubscriptionPlan, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginIsSubscribed)), ((System.Func<System.IAsyncResult, bool>)(base.Channel.EndIsSubscribed)), accountId, accountUsername, plan, null);
            }
            
            public System.Threading.Tasks.Task<System.DateTime> GetExpirationAsyncT(int accountId, string accountUsername, GaldaBex.Utilities.SubscriptionPlan plan) {
                return System.Threading.Tasks.Task<System.DateTime>.Factory.FromAsync(((System.Func<int, string, GaldaBex.Utilities.SubscriptionPlan, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginGetExpiration)), ((System.Func<System.IAsyncResult, System.DateTime>)(base.Channel.EndGetExpiration)), accountId, accountUsername, plan, null);
            }
            
            public System.Threading.Tasks.Task<bool> IsValidAsyncT(int accountId, string accountUsername) {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(((System.Func<int, string, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginIsValid)), ((System.Func<System.IAsyncResult, bool>)(base.Channel.EndIsValid)), accountId, accountUsername, null);
            }
            
            public System.Threading.Tasks.Task<GaldaBex.Schemas.SubscriptionCredentials> GetSubscriptionCredentialsAsyncT(string username, string password) {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.SubscriptionCredentials>.Factory.FromAsync(((System.Func<string, string, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginGetSubscriptionCredentials)), ((System.Func<System.IAsyncResult, GaldaBex.Schemas.SubscriptionCredentials>)(base.Channel.EndGetSubscriptionCredentials)), username, password, null);
            }
            
            public System.Threading.Tasks.Task<bool> UserNameExistsAsyncT(string username) {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(((System.Func<string, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginUsernameExists)), ((System.Func<System.IAsyncResult, bool>)(base.Channel.EndUsernameExists)), username, null);
            }
            
            public System.Threading.Tasks.Task<GaldaBex.Schemas.SubscriptionCredentials> CreateUserAsyncT(string username, string password) {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.SubscriptionCredentials>.Factory.FromAsync(((System.Func<string, string, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginCreateUser)), ((System.Func<System.IAsyncResult, GaldaBex.Schemas.SubscriptionCredentials>)(base.Channel.EndCreateUser)), username, password, null);
            }
            
            public System.Threading.Tasks.Task<bool> ResetPasswordForUsernameAsyncT(string username) {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(((System.Func<string, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginResetPasswordForUsername)), ((System.Func<System.IAsyncResult, bool>)(base.Channel.EndResetPasswordForUsername)), username, null);
            }
            
            public System.Threading.Tasks.Task<bool> ResetPasswordForEmailAsyncT(string email) {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(((System.Func<string, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginResetPasswordForEmail)), ((System.Func<System.IAsyncResult, bool>)(base.Channel.EndResetPasswordForEmail)), email, null);
            }
            
            public System.Threading.Tasks.Task<AppServices.DataContracts.LoginResponse> LoginAsyncT(string username, string password) {
                return System.Threading.Tasks.Task<AppServices.DataContracts.LoginResponse>.Factory.FromAsync(((System.Func<string, string, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginLogin)), ((System.Func<System.IAsyncResult, AppServices.DataContracts.LoginResponse>)(base.Channel.EndLogin)), username, password, null);
            }
            
            public System.Threading.Tasks.Task<AppServices.DataContracts.LoginResponse> LoginExAsyncT(string username, string password, int appId, string uId, string hwId, string token, string m1, string m2) {
                return System.Threading.Tasks.Task<AppServices.DataContracts.LoginResponse>.Factory.FromAsync(((System.Func<System.AsyncCallback, object, System.IAsyncResult>)((callback, asyncState) => base.Channel.BeginLoginEx(username, password, appId, uId, hwId, token, m1, m2, callback, asyncState))), ((System.Func<System.IAsyncResult, AppServices.DataContracts.LoginResponse>)(base.Channel.EndLoginEx)), null);
            }
            
            public System.Threading.Tasks.Task<bool> HasDataAsyncT(int accountId, int dataType) {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(((System.Func<int, int, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginHasData)), ((System.Func<System.IAsyncResult, bool>)(base.Channel.EndHasData)), accountId, dataType, null);
            }
            
            public System.Threading.Tasks.Task<byte[]> GetSiteMapAsyncT(int appId) {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(((System.Func<int, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginGetSiteMap)), ((System.Func<System.IAsyncResult, byte[]>)(base.Channel.EndGetSiteMap)), appId, null);
            }

            [System.Obsolete("Use GetRevieLinkForOSAsyncT to pass in iOS version major")]
            public System.Threading.Tasks.Task<string> GetReviewLinkAsyncT(int appId) {
                return System.Threading.Tasks.Task<string>.Factory.FromAsync(((System.Func<int, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginGetReviewLink)), ((System.Func<System.IAsyncResult, string>)(base.Channel.EndGetReviewLink)), appId, null);
            }

            public System.Threading.Tasks.Task<string> GetReviewLinkForOSAsyncT(int appId, int majorOSVersion)
            {
                return System.Threading.Tasks.Task<string>.Factory.FromAsync(((System.Func<int, int, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginGetReviewLinkForOS)), ((System.Func<System.IAsyncResult, string>)(base.Channel.EndGetReviewLinkForOS)), appId, majorOSVersion, null);
            }
            
            public System.Threading.Tasks.Task<string> GetUpdateLinkAsyncT(int appId) {
                return System.Threading.Tasks.Task<string>.Factory.FromAsync(((System.Func<int, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginGetUpdateLink)), ((System.Func<System.IAsyncResult, string>)(base.Channel.EndGetUpdateLink)), appId, null);
            }
            
            public System.Threading.Tasks.Task<string> GetShortUrlAsyncT(string longUrl) {
                return System.Threading.Tasks.Task<string>.Factory.FromAsync(((System.Func<string, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginGetShortUrl)), ((System.Func<System.IAsyncResult, string>)(base.Channel.EndGetShortUrl)), longUrl, null);
            }
            
            public System.Threading.Tasks.Task<string> GetShortLinkAsyncT(string longUrl, System.DateTime linkExpiration, GaldaBex.Schemas.ShortLinkProvider provider) {
                return System.Threading.Tasks.Task<string>.Factory.FromAsync(((System.Func<string, System.DateTime, GaldaBex.Schemas.ShortLinkProvider, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginGetShortLink)), ((System.Func<System.IAsyncResult, string>)(base.Channel.EndGetShortLink)), longUrl, linkExpiration, provider, null);
            }
            
            public System.Threading.Tasks.Task SubscribeNewsletterAsyncT(string email) {
                return System.Threading.Tasks.Task.Factory.FromAsync(((System.Func<string, System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginSubscribeNewsletter)), ((System.Action<System.IAsyncResult>)(base.Channel.EndSubscribeNewsletter)), email, null);
            }
            
            public System.Threading.Tasks.Task<byte[]> GetWeatherAsyncT(string[] destinations) {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(((System.Func<string[], System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginGetWeather)), ((System.Func<System.IAsyncResult, byte[]>)(base.Channel.EndGetWeather)), destinations, null);
            }
            
            public System.Threading.Tasks.Task<GaldaBex.Schemas.WeatherForecastDTO[]> GetWeatherForecastAsyncT(GaldaBex.Schemas.WeatherForecastRequestDTO[] requests) {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.WeatherForecastDTO[]>.Factory.FromAsync(((System.Func<GaldaBex.Schemas.WeatherForecastRequestDTO[], System.AsyncCallback, object, System.IAsyncResult>)(base.Channel.BeginGetWeatherForecast)), ((System.Func<System.IAsyncResult, GaldaBex.Schemas.WeatherForecastDTO[]>)(base.Channel.EndGetWeatherForecast)), requests, null);
            }
        }
    }
}
#pragma warning restore 1591
