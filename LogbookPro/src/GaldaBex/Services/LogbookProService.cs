
namespace GaldaBex.Services {
    
    public class LogbookProService {

        public LogbookProService() {
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public class SynchronizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            public SynchronizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            public byte[] Result {
                get {
                    base.RaiseExceptionIfNecessary();
                    return ((byte[])(this.results[0]));
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public class SynchronizeExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            public SynchronizeExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            public byte[] Result {
                get {
                    base.RaiseExceptionIfNecessary();
                    return ((byte[])(this.results[0]));
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public class SynchronizeExExCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {

            private object[] results;

            public SynchronizeExExCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                    base(exception, cancelled, userState) {
                this.results = results;
            }

            public byte[] Result {
                get {
                    base.RaiseExceptionIfNecessary();
                    return ((byte[])(this.results[0]));
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public class SyncSettingsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
        {

            private object[] results;

            public SyncSettingsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                    base(exception, cancelled, userState)
            {
                this.results = results;
            }

            public byte[] Result
            {
                get
                {
                    base.RaiseExceptionIfNecessary();
                    return ((byte[])(this.results[0]));
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public class SyncAppDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
        {

            private object[] results;

            public SyncAppDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                    base(exception, cancelled, userState)
            {
                this.results = results;
            }

            public byte[] Result
            {
                get
                {
                    base.RaiseExceptionIfNecessary();
                    return ((byte[])(this.results[0]));
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public class GetLogbookProAircraftCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            public GetLogbookProAircraftCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            public AppServices.DataContracts.AircraftTypesTails[] Result {
                get {
                    base.RaiseExceptionIfNecessary();
                    return ((AppServices.DataContracts.AircraftTypesTails[])(this.results[0]));
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public class GetTailsForTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
        {

            private object[] results;

            public GetTailsForTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                    base(exception, cancelled, userState)
            {
                this.results = results;
            }

            public string[] Result
            {
                get
                {
                    base.RaiseExceptionIfNecessary();
                    return ((string[])(this.results[0]));
                }
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public class GetLogbookProAircraftAllMetaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            public GetLogbookProAircraftAllMetaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            public AppServices.DataContracts.LogbookProAircraft[] Result {
                get {
                    base.RaiseExceptionIfNecessary();
                    return ((AppServices.DataContracts.LogbookProAircraft[])(this.results[0]));
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public class LogbookProServiceClient : System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>, LogbookProService.ILogbookProService {
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate onBeginSynchronizeDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate onEndSynchronizeDelegate;
            
            private System.Threading.SendOrPostCallback onSynchronizeCompletedDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate onBeginSynchronizeExDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate onEndSynchronizeExDelegate;
            
            private System.Threading.SendOrPostCallback onSynchronizeExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate onBeginSynchronizeExExDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate onEndSynchronizeExExDelegate;
            
            private System.Threading.SendOrPostCallback onSynchronizeExExCompletedDelegate;

            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate onBeginSyncSettingsDelegate;

            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate onEndSyncSettingsDelegate;

            private System.Threading.SendOrPostCallback onSyncSettingsCompletedDelegate;

            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate onBeginSyncAppDataDelegate;

            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate onEndSyncAppDataDelegate;

            private System.Threading.SendOrPostCallback onSyncAppDataCompletedDelegate;

            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate onBeginGetLogbookProAircraftDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate onEndGetLogbookProAircraftDelegate;
            
            private System.Threading.SendOrPostCallback onGetLogbookProAircraftCompletedDelegate;

            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate onBeginGetTailsForTypeDelegate;

            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate onEndGetTailsForTypeDelegate;

            private System.Threading.SendOrPostCallback onGetTailsForTypeCompletedDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate onBeginGetLogbookProAircraftAllMetaDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate onEndGetLogbookProAircraftAllMetaDelegate;
            
            private System.Threading.SendOrPostCallback onGetLogbookProAircraftAllMetaCompletedDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate onBeginOpenDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate onEndOpenDelegate;
            
            private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate onBeginCloseDelegate;
            
            private System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate onEndCloseDelegate;
            
            private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

            public LogbookProServiceClient() {
            }
            
            #if NETFRAMEWORK // the config-file constructors: WCF on .NET has no configuration files
            public LogbookProServiceClient(string endpointConfigurationName) : 
                    base(endpointConfigurationName) {
            }
            
            public LogbookProServiceClient(string endpointConfigurationName, string remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
            
            public LogbookProServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
            
            #endif
            public LogbookProServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(binding, remoteAddress) {
            }
            
            public System.Net.CookieContainer CookieContainer {
                get {
                    System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                    if ((httpCookieContainerManager != null)) {
                        return httpCookieContainerManager.CookieContainer;
                    }
                    return null;
                }
                set {
                    System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                    if ((httpCookieContainerManager != null)) {
                        httpCookieContainerManager.CookieContainer = value;
                        return;
                    }
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
            
            public event System.EventHandler<SynchronizeCompletedEventArgs> SynchronizeCompleted;
            
            public event System.EventHandler<SynchronizeExCompletedEventArgs> SynchronizeExCompleted;
            
            public event System.EventHandler<SynchronizeExExCompletedEventArgs> SynchronizeExExCompleted;

            public event System.EventHandler<SyncSettingsCompletedEventArgs> SyncSettingsCompleted;

            public event System.EventHandler<SyncAppDataCompletedEventArgs> SyncAppDataCompleted;

            public event System.EventHandler<GetLogbookProAircraftCompletedEventArgs> GetLogbookProAircraftCompleted;

            public event System.EventHandler<GetTailsForTypeCompletedEventArgs> GetTailsForTypeCompleted;
            
            public event System.EventHandler<GetLogbookProAircraftAllMetaCompletedEventArgs> GetLogbookProAircraftAllMetaCompleted;
            
            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
            
            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult LogbookProService.ILogbookProService.BeginSynchronize(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSynchronize(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] LogbookProService.ILogbookProService.EndSynchronize(System.IAsyncResult result) {
                return base.Channel.EndSynchronize(result);
            }
            
            private System.IAsyncResult OnBeginSynchronize(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                byte[] log = ((byte[])(inValues[2]));
                string lastSyncDate = ((string)(inValues[3]));
                int appId = ((int)(inValues[4]));
                int appVersion = ((int)(inValues[5]));
                string deviceName = ((string)(inValues[6]));
                string other = ((string)(inValues[7]));
                return ((LogbookProService.ILogbookProService)(this)).BeginSynchronize(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, callback, asyncState);
            }
            
            private object[] OnEndSynchronize(System.IAsyncResult result) {
                byte[] retVal = ((LogbookProService.ILogbookProService)(this)).EndSynchronize(result);
                return new object[] {
                        retVal};
            }
            
            private void OnSynchronizeCompleted(object state) {
                if ((this.SynchronizeCompleted != null)) {
                    System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SynchronizeCompleted(this, new SynchronizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void SynchronizeAsync(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other) {
                this.SynchronizeAsync(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, null);
            }
            
            public void SynchronizeAsync(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, object userState) {
                if ((this.onBeginSynchronizeDelegate == null)) {
                    this.onBeginSynchronizeDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate(this.OnBeginSynchronize);
                }
                if ((this.onEndSynchronizeDelegate == null)) {
                    this.onEndSynchronizeDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate(this.OnEndSynchronize);
                }
                if ((this.onSynchronizeCompletedDelegate == null)) {
                    this.onSynchronizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSynchronizeCompleted);
                }
                base.InvokeAsync(this.onBeginSynchronizeDelegate, new object[] {
                            accountId,
                            accountUsername,
                            log,
                            lastSyncDate,
                            appId,
                            appVersion,
                            deviceName,
                            other}, this.onEndSynchronizeDelegate, this.onSynchronizeCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult LogbookProService.ILogbookProService.BeginSynchronizeEx(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSynchronizeEx(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, deviceToken, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] LogbookProService.ILogbookProService.EndSynchronizeEx(System.IAsyncResult result) {
                return base.Channel.EndSynchronizeEx(result);
            }
            
            private System.IAsyncResult OnBeginSynchronizeEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                byte[] log = ((byte[])(inValues[2]));
                string lastSyncDate = ((string)(inValues[3]));
                int appId = ((int)(inValues[4]));
                int appVersion = ((int)(inValues[5]));
                string deviceName = ((string)(inValues[6]));
                string other = ((string)(inValues[7]));
                string deviceToken = ((string)(inValues[8]));
                return ((LogbookProService.ILogbookProService)(this)).BeginSynchronizeEx(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, deviceToken, callback, asyncState);
            }
            
            private object[] OnEndSynchronizeEx(System.IAsyncResult result) {
                byte[] retVal = ((LogbookProService.ILogbookProService)(this)).EndSynchronizeEx(result);
                return new object[] {
                        retVal};
            }
            
            private void OnSynchronizeExCompleted(object state) {
                if ((this.SynchronizeExCompleted != null)) {
                    System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SynchronizeExCompleted(this, new SynchronizeExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void SynchronizeExAsync(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken) {
                this.SynchronizeExAsync(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, deviceToken, null);
            }
            
            public void SynchronizeExAsync(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, object userState) {
                if ((this.onBeginSynchronizeExDelegate == null)) {
                    this.onBeginSynchronizeExDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate(this.OnBeginSynchronizeEx);
                }
                if ((this.onEndSynchronizeExDelegate == null)) {
                    this.onEndSynchronizeExDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate(this.OnEndSynchronizeEx);
                }
                if ((this.onSynchronizeExCompletedDelegate == null)) {
                    this.onSynchronizeExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSynchronizeExCompleted);
                }
                base.InvokeAsync(this.onBeginSynchronizeExDelegate, new object[] {
                            accountId,
                            accountUsername,
                            log,
                            lastSyncDate,
                            appId,
                            appVersion,
                            deviceName,
                            other,
                            deviceToken}, this.onEndSynchronizeExDelegate, this.onSynchronizeExCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult LogbookProService.ILogbookProService.BeginSynchronizeExEx(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, string deviceId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSynchronizeExEx(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, deviceToken, deviceId, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] LogbookProService.ILogbookProService.EndSynchronizeExEx(System.IAsyncResult result)
            {
                return base.Channel.EndSynchronizeExEx(result);
            }

            private System.IAsyncResult OnBeginSynchronizeExEx(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                byte[] log = ((byte[])(inValues[2]));
                string lastSyncDate = ((string)(inValues[3]));
                int appId = ((int)(inValues[4]));
                int appVersion = ((int)(inValues[5]));
                string deviceName = ((string)(inValues[6]));
                string other = ((string)(inValues[7]));
                string deviceToken = ((string)(inValues[8]));
                string deviceId = ((string)(inValues[9]));
                return ((LogbookProService.ILogbookProService)(this)).BeginSynchronizeExEx(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, deviceToken, deviceId, callback, asyncState);
            }

            private object[] OnEndSynchronizeExEx(System.IAsyncResult result)
            {
                byte[] retVal = ((LogbookProService.ILogbookProService)(this)).EndSynchronizeExEx(result);
                return new object[] {
                        retVal};
            }

            private void OnSynchronizeExExCompleted(object state)
            {
                if ((this.SynchronizeExExCompleted != null))
                {
                    System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SynchronizeExExCompleted(this, new SynchronizeExExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void SynchronizeExExAsync(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, string deviceId)
            {
                this.SynchronizeExExAsync(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, deviceToken, deviceId, null);
            }

            public void SynchronizeExExAsync(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, string deviceId, object userState)
            {
                if ((this.onBeginSynchronizeExExDelegate == null))
                {
                    this.onBeginSynchronizeExExDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate(this.OnBeginSynchronizeExEx);
                }
                if ((this.onEndSynchronizeExExDelegate == null))
                {
                    this.onEndSynchronizeExExDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate(this.OnEndSynchronizeExEx);
                }
                if ((this.onSynchronizeExExCompletedDelegate == null))
                {
                    this.onSynchronizeExExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSynchronizeExExCompleted);
                }
                base.InvokeAsync(this.onBeginSynchronizeExExDelegate, new object[] {
                            accountId,
                            accountUsername,
                            log,
                            lastSyncDate,
                            appId,
                            appVersion,
                            deviceName,
                            other,
                            deviceToken,
                            deviceId}, this.onEndSynchronizeExExDelegate, this.onSynchronizeExExCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult LogbookProService.ILogbookProService.BeginSyncSettings(int accountId, string accountUsername, byte[] settings, int appId, int appVersion, System.AsyncCallback callback, object asyncState)
            {
                return base.Channel.BeginSyncSettings(accountId, accountUsername, settings, appId, appVersion, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] LogbookProService.ILogbookProService.EndSyncSettings(System.IAsyncResult result)
            {
                return base.Channel.EndSyncSettings(result);
            }

            private System.IAsyncResult OnBeginSyncSettings(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                byte[] settings = ((byte[])(inValues[2]));
                int appId = ((int)(inValues[3]));
                int appVersion = ((int)(inValues[4]));
                return ((LogbookProService.ILogbookProService)(this)).BeginSyncSettings(accountId, accountUsername, settings, appId, appVersion, callback, asyncState);
            }

            private object[] OnEndSyncSettings(System.IAsyncResult result)
            {
                byte[] retVal = ((LogbookProService.ILogbookProService)(this)).EndSyncSettings(result);
                return new object[] {
                        retVal};
            }

            private void OnSyncSettingsCompleted(object state)
            {
                if ((this.SyncSettingsCompleted != null))
                {
                    System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SyncSettingsCompleted(this, new SyncSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void SyncSettingsAsync(int accountId, string accountUsername, byte[] settings, int appId, int appVersion)
            {
                this.SyncSettingsAsync(accountId, accountUsername, settings, appId, appVersion, null);
            }

            public void SyncSettingsAsync(int accountId, string accountUsername, byte[] settings, int appId, int appVersion, object userState)
            {
                if ((this.onBeginSyncSettingsDelegate == null))
                {
                    this.onBeginSyncSettingsDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate(this.OnBeginSyncSettings);
                }
                if ((this.onEndSyncSettingsDelegate == null))
                {
                    this.onEndSyncSettingsDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate(this.OnEndSyncSettings);
                }
                if ((this.onSyncSettingsCompletedDelegate == null))
                {
                    this.onSyncSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncSettingsCompleted);
                }
                base.InvokeAsync(this.onBeginSyncSettingsDelegate, new object[] {
                            accountId,
                            accountUsername,
                            settings,
                            appId,
                            appVersion}, this.onEndSyncSettingsDelegate, this.onSyncSettingsCompletedDelegate, userState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult LogbookProService.ILogbookProService.BeginSyncAppData(int accountId, string accountUsername, byte[] appData, int appId, int appVersion, System.AsyncCallback callback, object asyncState)
            {
                return base.Channel.BeginSyncAppData(accountId, accountUsername, appData, appId, appVersion, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] LogbookProService.ILogbookProService.EndSyncAppData(System.IAsyncResult result)
            {
                return base.Channel.EndSyncAppData(result);
            }

            private System.IAsyncResult OnBeginSyncAppData(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                byte[] appData = ((byte[])(inValues[2]));
                int appId = ((int)(inValues[3]));
                int appVersion = ((int)(inValues[4]));
                return ((LogbookProService.ILogbookProService)(this)).BeginSyncAppData(accountId, accountUsername, appData, appId, appVersion, callback, asyncState);
            }

            private object[] OnEndSyncAppData(System.IAsyncResult result)
            {
                byte[] retVal = ((LogbookProService.ILogbookProService)(this)).EndSyncAppData(result);
                return new object[] {
                        retVal};
            }

            private void OnSyncAppDataCompleted(object state)
            {
                if ((this.SyncAppDataCompleted != null))
                {
                    System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SyncAppDataCompleted(this, new SyncAppDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void SyncAppDataAsync(int accountId, string accountUsername, byte[] appData, int appId, int appVersion)
            {
                this.SyncAppDataAsync(accountId, accountUsername, appData, appId, appVersion, null);
            }

            public void SyncAppDataAsync(int accountId, string accountUsername, byte[] appData, int appId, int appVersion, object userState)
            {
                if ((this.onBeginSyncAppDataDelegate == null))
                {
                    this.onBeginSyncAppDataDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate(this.OnBeginSyncAppData);
                }
                if ((this.onEndSyncAppDataDelegate == null))
                {
                    this.onEndSyncAppDataDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate(this.OnEndSyncAppData);
                }
                if ((this.onSyncAppDataCompletedDelegate == null))
                {
                    this.onSyncAppDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncAppDataCompleted);
                }
                base.InvokeAsync(this.onBeginSyncAppDataDelegate, new object[] {
                            accountId,
                            accountUsername,
                            appData,
                            appId,
                            appVersion}, this.onEndSyncAppDataDelegate, this.onSyncAppDataCompletedDelegate, userState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult LogbookProService.ILogbookProService.BeginGetLogbookProAircraft(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetLogbookProAircraft(accountId, accountUsername, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            AppServices.DataContracts.AircraftTypesTails[] LogbookProService.ILogbookProService.EndGetLogbookProAircraft(System.IAsyncResult result) {
                return base.Channel.EndGetLogbookProAircraft(result);
            }
            
            private System.IAsyncResult OnBeginGetLogbookProAircraft(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                return ((LogbookProService.ILogbookProService)(this)).BeginGetLogbookProAircraft(accountId, accountUsername, callback, asyncState);
            }
            
            private object[] OnEndGetLogbookProAircraft(System.IAsyncResult result) {
                AppServices.DataContracts.AircraftTypesTails[] retVal = ((LogbookProService.ILogbookProService)(this)).EndGetLogbookProAircraft(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetLogbookProAircraftCompleted(object state) {
                if ((this.GetLogbookProAircraftCompleted != null)) {
                    System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetLogbookProAircraftCompleted(this, new GetLogbookProAircraftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetLogbookProAircraftAsync(int accountId, string accountUsername) {
                this.GetLogbookProAircraftAsync(accountId, accountUsername, null);
            }
            
            public void GetLogbookProAircraftAsync(int accountId, string accountUsername, object userState) {
                if ((this.onBeginGetLogbookProAircraftDelegate == null)) {
                    this.onBeginGetLogbookProAircraftDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate(this.OnBeginGetLogbookProAircraft);
                }
                if ((this.onEndGetLogbookProAircraftDelegate == null)) {
                    this.onEndGetLogbookProAircraftDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate(this.OnEndGetLogbookProAircraft);
                }
                if ((this.onGetLogbookProAircraftCompletedDelegate == null)) {
                    this.onGetLogbookProAircraftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogbookProAircraftCompleted);
                }
                base.InvokeAsync(this.onBeginGetLogbookProAircraftDelegate, new object[] {
                            accountId,
                            accountUsername}, this.onEndGetLogbookProAircraftDelegate, this.onGetLogbookProAircraftCompletedDelegate, userState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult LogbookProService.ILogbookProService.BeginGetTailsForType(int accountId, string accountUsername, string aircraftType, System.AsyncCallback callback, object asyncState)
            {
                return base.Channel.BeginGetTailsForType(accountId, accountUsername, aircraftType, callback, asyncState);
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string[] LogbookProService.ILogbookProService.EndGetTailsForType(System.IAsyncResult result)
            {
                return base.Channel.EndGetTailsForType(result);
            }

            private System.IAsyncResult OnBeginGetTailsForType(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                string aircraftType = ((string)(inValues[2]));
                return ((LogbookProService.ILogbookProService)(this)).BeginGetTailsForType(accountId, accountUsername, aircraftType, callback, asyncState);
            }

            private object[] OnEndGetTailsForType(System.IAsyncResult result)
            {
                string[] retVal = ((LogbookProService.ILogbookProService)(this)).EndGetTailsForType(result);
                return new object[] {
                        retVal};
            }

            private void OnGetTailsForTypeCompleted(object state)
            {
                if ((this.GetTailsForTypeCompleted != null))
                {
                    System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetTailsForTypeCompleted(this, new GetTailsForTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            public void GetTailsForTypeAsync(int accountId, string accountUsername, string aircraftType)
            {
                this.GetTailsForTypeAsync(accountId, accountUsername, aircraftType, null);
            }

            public void GetTailsForTypeAsync(int accountId, string accountUsername, string aircraftType, object userState)
            {
                if ((this.onBeginGetTailsForTypeDelegate == null))
                {
                    this.onBeginGetTailsForTypeDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate(this.OnBeginGetTailsForType);
                }
                if ((this.onEndGetTailsForTypeDelegate == null))
                {
                    this.onEndGetTailsForTypeDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate(this.OnEndGetTailsForType);
                }
                if ((this.onGetTailsForTypeCompletedDelegate == null))
                {
                    this.onGetTailsForTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTailsForTypeCompleted);
                }
                base.InvokeAsync(this.onBeginGetTailsForTypeDelegate, new object[] {
                            accountId,
                            accountUsername,
                            aircraftType}, this.onEndGetTailsForTypeDelegate, this.onGetTailsForTypeCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult LogbookProService.ILogbookProService.BeginGetLogbookProAircraftAllMeta(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetLogbookProAircraftAllMeta(accountId, accountUsername, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            AppServices.DataContracts.LogbookProAircraft[] LogbookProService.ILogbookProService.EndGetLogbookProAircraftAllMeta(System.IAsyncResult result) {
                return base.Channel.EndGetLogbookProAircraftAllMeta(result);
            }
            
            private System.IAsyncResult OnBeginGetLogbookProAircraftAllMeta(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                return ((LogbookProService.ILogbookProService)(this)).BeginGetLogbookProAircraftAllMeta(accountId, accountUsername, callback, asyncState);
            }
            
            private object[] OnEndGetLogbookProAircraftAllMeta(System.IAsyncResult result) {
                AppServices.DataContracts.LogbookProAircraft[] retVal = ((LogbookProService.ILogbookProService)(this)).EndGetLogbookProAircraftAllMeta(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetLogbookProAircraftAllMetaCompleted(object state) {
                if ((this.GetLogbookProAircraftAllMetaCompleted != null)) {
                    System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetLogbookProAircraftAllMetaCompleted(this, new GetLogbookProAircraftAllMetaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetLogbookProAircraftAllMetaAsync(int accountId, string accountUsername) {
                this.GetLogbookProAircraftAllMetaAsync(accountId, accountUsername, null);
            }
            
            public void GetLogbookProAircraftAllMetaAsync(int accountId, string accountUsername, object userState) {
                if ((this.onBeginGetLogbookProAircraftAllMetaDelegate == null)) {
                    this.onBeginGetLogbookProAircraftAllMetaDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate(this.OnBeginGetLogbookProAircraftAllMeta);
                }
                if ((this.onEndGetLogbookProAircraftAllMetaDelegate == null)) {
                    this.onEndGetLogbookProAircraftAllMetaDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate(this.OnEndGetLogbookProAircraftAllMeta);
                }
                if ((this.onGetLogbookProAircraftAllMetaCompletedDelegate == null)) {
                    this.onGetLogbookProAircraftAllMetaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogbookProAircraftAllMetaCompleted);
                }
                base.InvokeAsync(this.onBeginGetLogbookProAircraftAllMetaDelegate, new object[] {
                            accountId,
                            accountUsername}, this.onEndGetLogbookProAircraftAllMetaDelegate, this.onGetLogbookProAircraftAllMetaCompletedDelegate, userState);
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
                    System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs)(state));
                    this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void OpenAsync() {
                this.OpenAsync(null);
            }
            
            public void OpenAsync(object userState) {
                if ((this.onBeginOpenDelegate == null)) {
                    this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate(this.OnBeginOpen);
                }
                if ((this.onEndOpenDelegate == null)) {
                    this.onEndOpenDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate(this.OnEndOpen);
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
                    System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.InvokeAsyncCompletedEventArgs)(state));
                    this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void CloseAsync() {
                this.CloseAsync(null);
            }
            
            public void CloseAsync(object userState) {
                if ((this.onBeginCloseDelegate == null)) {
                    this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.BeginOperationDelegate(this.OnBeginClose);
                }
                if ((this.onEndCloseDelegate == null)) {
                    this.onEndCloseDelegate = new System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.EndOperationDelegate(this.OnEndClose);
                }
                if ((this.onCloseCompletedDelegate == null)) {
                    this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
                }
                base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
            }

            protected override LogbookProService.ILogbookProService CreateChannel()
            {
                return new LogbookProService.LogbookProServiceClient.LogbookProServiceClientChannel(this);
            }
            
            [System.Obsolete("Use SynchronizeExEx", true)]
            public System.Threading.Tasks.Task<byte[]> SynchronizeAsyncT(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other) {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    (System.AsyncCallback callback, object state) => Channel.BeginSynchronize(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, callback, state),
                    Channel.EndSynchronize,
                    null);
            }

            [System.Obsolete("Use SynchronizeExEx", true)]
            public System.Threading.Tasks.Task<byte[]> SynchronizeExAsyncT(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken)
            {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    (System.AsyncCallback callback, object state) => Channel.BeginSynchronizeEx(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, deviceToken, callback, state),
                    Channel.EndSynchronizeEx,
                    null);
            }

            public System.Threading.Tasks.Task<byte[]> SynchronizeExExAsyncT(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, string deviceId)
            {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    (System.AsyncCallback callback, object state) => Channel.BeginSynchronizeExEx(accountId, accountUsername, log, lastSyncDate, appId, appVersion, deviceName, other, deviceToken, deviceId, callback, state),
                    Channel.EndSynchronizeExEx,
                    null);
            }

            public System.Threading.Tasks.Task<byte[]> SyncSettingsAsyncT(int accountId, string accountUsername, byte[] settings, int appId, int appVersion)
            {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => Channel.BeginSyncSettings(accountId, accountUsername, settings, appId, appVersion, callback, asyncState),
                    Channel.EndSyncSettings,
                    null);
            }

            public System.Threading.Tasks.Task<byte[]> SyncAppDataAsyncT(int accountId, string accountUsername, byte[] appData, int appId, int appVersion)
            {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => Channel.BeginSyncAppData(accountId, accountUsername, appData, appId, appVersion, callback, asyncState),
                    Channel.EndSyncAppData,
                    null);
            }

            public System.Threading.Tasks.Task<AppServices.DataContracts.AircraftTypesTails[]> GetLogbookProAircraftAsyncT(int accountId, string accountUsername) {
                return System.Threading.Tasks.Task<AppServices.DataContracts.AircraftTypesTails[]>.Factory.FromAsync(
                    Channel.BeginGetLogbookProAircraft,
                    Channel.EndGetLogbookProAircraft,
                    accountId,
                    accountUsername,
                    null);
            }

            public System.Threading.Tasks.Task<string[]> GetLogbookProTailsForTypeAsyncT(int accountId, string accountUsername, string aircraftType)
            {
                return System.Threading.Tasks.Task<string[]>.Factory.FromAsync(
                    Channel.BeginGetTailsForType,
                    Channel.EndGetTailsForType,
                    accountId,
                    accountUsername,
                    aircraftType,
                    null);
            }

            public System.Threading.Tasks.Task<AppServices.DataContracts.LogbookProAircraft[]> GetLogbookProAircraftAllMetaAsyncT(int accountId, string accountUsername) {
                return System.Threading.Tasks.Task<AppServices.DataContracts.LogbookProAircraft[]>.Factory.FromAsync(
                    Channel.BeginGetLogbookProAircraftAllMeta,
                    Channel.EndGetLogbookProAircraftAllMeta,
                    accountId,
                    accountUsername,
                    null);
            }

            private class LogbookProServiceClientChannel : System.ServiceModel.ClientBase<LogbookProService.ILogbookProService>.ChannelBase<LogbookProService.ILogbookProService>, LogbookProService.ILogbookProService {
                
                public LogbookProServiceClientChannel(System.ServiceModel.ClientBase<LogbookProService.ILogbookProService> client) : 
                        base(client) {
                }

                public System.IAsyncResult BeginSynchronize(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[8];
                    _args[0] = ((int)(accountId));
                    _args[1] = accountUsername;
                    _args[2] = log;
                    _args[3] = lastSyncDate;
                    _args[4] = ((int)(appId));
                    _args[5] = ((int)(appVersion));
                    _args[6] = deviceName;
                    _args[7] = other;
                    System.IAsyncResult _result = base.BeginInvoke("Synchronize", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndSynchronize(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("Synchronize", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginSynchronizeEx(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[9];
                    _args[0] = ((int)(accountId));
                    _args[1] = accountUsername;
                    _args[2] = log;
                    _args[3] = lastSyncDate;
                    _args[4] = ((int)(appId));
                    _args[5] = ((int)(appVersion));
                    _args[6] = deviceName;
                    _args[7] = other;
                    _args[8] = deviceToken;
                    System.IAsyncResult _result = base.BeginInvoke("SynchronizeEx", _args, callback, asyncState);
                    return _result;
                }
                
                public byte[] EndSynchronizeEx(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("SynchronizeEx", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginSynchronizeExEx(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, string deviceId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[10];
                    _args[0] = ((int)(accountId));
                    _args[1] = accountUsername;
                    _args[2] = log;
                    _args[3] = lastSyncDate;
                    _args[4] = ((int)(appId));
                    _args[5] = ((int)(appVersion));
                    _args[6] = deviceName;
                    _args[7] = other;
                    _args[8] = deviceToken;
                    _args[9] = deviceId;
                    System.IAsyncResult _result = base.BeginInvoke("SynchronizeExEx", _args, callback, asyncState);
                    return _result;
                }

                public byte[] EndSynchronizeExEx(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("SynchronizeExEx", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginSyncSettings(int accountId, string accountUsername, byte[] settings, int appId, int appVersion, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[5];
                    _args[0] = ((int)(accountId));
                    _args[1] = accountUsername;
                    _args[2] = settings;
                    _args[3] = ((int)(appId));
                    _args[4] = ((int)(appVersion));
                    System.IAsyncResult _result = base.BeginInvoke("SyncSettings", _args, callback, asyncState);
                    return _result;
                }

                public byte[] EndSyncSettings(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("SyncSettings", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginSyncAppData(int accountId, string accountUsername, byte[] appData, int appId, int appVersion, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[5];
                    _args[0] = ((int)(accountId));
                    _args[1] = accountUsername;
                    _args[2] = appData;
                    _args[3] = ((int)(appId));
                    _args[4] = ((int)(appVersion));
                    System.IAsyncResult _result = base.BeginInvoke("SyncAppData", _args, callback, asyncState);
                    return _result;
                }

                public byte[] EndSyncAppData(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("SyncAppData", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetLogbookProAircraft(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[2];
                    _args[0] = ((int)(accountId));
                    _args[1] = accountUsername;
                    System.IAsyncResult _result = base.BeginInvoke("GetLogbookProAircraft", _args, callback, asyncState);
                    return _result;
                }
                
                public AppServices.DataContracts.AircraftTypesTails[] EndGetLogbookProAircraft(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    AppServices.DataContracts.AircraftTypesTails[] _result = ((AppServices.DataContracts.AircraftTypesTails[])(base.EndInvoke("GetLogbookProAircraft", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetTailsForType(int accountId, string accountUsername, string aircraftType, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[3];
                    _args[0] = ((int)(accountId));
                    _args[1] = accountUsername;
                    _args[2] = aircraftType;
                    System.IAsyncResult _result = base.BeginInvoke("GetTailsForType", _args, callback, asyncState);
                    return _result;
                }

                public string[] EndGetTailsForType(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    string[] _result = ((string[])(base.EndInvoke("GetTailsForType", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetLogbookProAircraftAllMeta(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[2];
                    _args[0] = ((int)(accountId));
                    _args[1] = accountUsername;
                    System.IAsyncResult _result = base.BeginInvoke("GetLogbookProAircraftAllMeta", _args, callback, asyncState);
                    return _result;
                }
                
                public AppServices.DataContracts.LogbookProAircraft[] EndGetLogbookProAircraftAllMeta(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    AppServices.DataContracts.LogbookProAircraft[] _result = ((AppServices.DataContracts.LogbookProAircraft[])(base.EndInvoke("GetLogbookProAircraftAllMeta", _args, result)));
                    return _result;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.nc-software.com/apps/2013/01/", ConfigurationName="ILogbookProService")]
        public interface ILogbookProService {

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/Synchronize", ReplyAction="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/SynchronizeResponse")]
            System.IAsyncResult BeginSynchronize(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, System.AsyncCallback callback, object asyncState);

            byte[] EndSynchronize(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/SynchronizeEx", ReplyAction="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/SynchronizeExResponse")]
            System.IAsyncResult BeginSynchronizeEx(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, System.AsyncCallback callback, object asyncState);
            
            byte[] EndSynchronizeEx(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://webservices.nc-software.com/apps/2013/01/ILogbookProService/SynchronizeExEx", ReplyAction = "http://webservices.nc-software.com/apps/2013/01/ILogbookProService/SynchronizeExExResponse")]
            System.IAsyncResult BeginSynchronizeExEx(int accountId, string accountUsername, byte[] log, string lastSyncDate, int appId, int appVersion, string deviceName, string other, string deviceToken, string deviceId, System.AsyncCallback callback, object asyncState);

            byte[] EndSynchronizeExEx(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/SyncSettings", ReplyAction="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/SyncSettingsResponse")]
            System.IAsyncResult BeginSyncSettings(int accountId, string accountUsername, byte[] settings, int appId, int appVersion, System.AsyncCallback callback, object asyncState);

            byte[] EndSyncSettings(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/SyncAppData", ReplyAction="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/SyncAppDataResponse")]
            System.IAsyncResult BeginSyncAppData(int accountId, string accountUsername, byte[] appData, int appId, int appVersion, System.AsyncCallback callback, object asyncState);

            byte[] EndSyncAppData(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/GetLogbookProAircraft", ReplyAction="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/GetLogbookProAircraftResponse")]
            System.IAsyncResult BeginGetLogbookProAircraft(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState);
            
            AppServices.DataContracts.AircraftTypesTails[] EndGetLogbookProAircraft(System.IAsyncResult result);


            [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://webservices.nc-software.com/apps/2013/01/ILogbookProService/GetTailsForType", ReplyAction = "http://webservices.nc-software.com/apps/2013/01/ILogbookProService/GetTailsForTypeResponse")]
            System.IAsyncResult BeginGetTailsForType(int accountId, string accountUsername, string aircraftType, System.AsyncCallback callback, object asyncState);

            string[] EndGetTailsForType(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/GetLogbookProAircraftAllMeta", ReplyAction="http://webservices.nc-software.com/apps/2013/01/ILogbookProService/GetLogbookProAircraftAllMetaResponse")]
            System.IAsyncResult BeginGetLogbookProAircraftAllMeta(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState);
            
            AppServices.DataContracts.LogbookProAircraft[] EndGetLogbookProAircraftAllMeta(System.IAsyncResult result);
        }
    }
}
