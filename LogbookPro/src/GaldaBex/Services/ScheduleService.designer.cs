namespace GaldaBex.Services {
    
    
    public partial class ScheduleService {
        
        public partial class ScheduleServiceClient : System.ServiceModel.ClientBase<GaldaBex.Services.ScheduleService.IScheduleService>, GaldaBex.Services.ScheduleService.IScheduleService {
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.ScheduleService.IScheduleService.BeginImportRawTrip(int userId, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.AsyncCallback callback, object asyncState) {
                return this.Channel.BeginImportRawTrip(userId, filter, tripData, timeZoneMode, timeZone, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.ChangeManifestDTO GaldaBex.Services.ScheduleService.IScheduleService.EndImportRawTrip(System.IAsyncResult result) {
                return base.Channel.EndImportRawTrip(result);
            }
            
            private System.IAsyncResult OnBeginImportRawTrip(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                string filter = ((string)(inValues[1]));
                byte[] tripData = ((byte[])(inValues[2]));
                GaldaBex.Utilities.TimeZoneModes timeZoneMode = ((GaldaBex.Utilities.TimeZoneModes)(inValues[3]));
                string timeZone = ((string)(inValues[4]));
                return ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).BeginImportRawTrip(userId, filter, tripData, timeZoneMode, timeZone, callback, asyncState);
            }
            
            private object[] OnEndImportRawTrip(System.IAsyncResult result) {
                GaldaBex.Schemas.ChangeManifestDTO retVal = ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).EndImportRawTrip(result);
                return new object[] {
                        retVal};
            }
            
            private void OnImportRawTripCompleted(object state) {
                if ((this.ImportRawTripCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.ImportRawTripCompleted(this, new ImportRawTripCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void ImportRawTripAsync(int userId, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone) {
                this.ImportRawTripAsync(userId, filter, tripData, timeZoneMode, timeZone, null);
            }
            
            public void ImportRawTripAsync(int userId, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, object userState) {
                if ((this.onBeginImportRawTripDelegate == null)) {
                    this.onBeginImportRawTripDelegate = new BeginOperationDelegate(this.OnBeginImportRawTrip);
                }
                if ((this.onEndImportRawTripDelegate == null)) {
                    this.onEndImportRawTripDelegate = new EndOperationDelegate(this.OnEndImportRawTrip);
                }
                if ((this.onImportRawTripCompletedDelegate == null)) {
                    this.onImportRawTripCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportRawTripCompleted);
                }
                base.InvokeAsync(this.onBeginImportRawTripDelegate, new object[] {
                            userId,
                            filter,
                            tripData,
                            timeZoneMode,
                            timeZone}, this.onEndImportRawTripDelegate, this.onImportRawTripCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.ScheduleService.IScheduleService.BeginGetChangeManifest(int userId, string transactionId, System.AsyncCallback callback, object asyncState) {
                return this.Channel.BeginGetChangeManifest(userId, transactionId, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.ChangeManifestDTO GaldaBex.Services.ScheduleService.IScheduleService.EndGetChangeManifest(System.IAsyncResult result) {
                return base.Channel.EndGetChangeManifest(result);
            }
            
            private System.IAsyncResult OnBeginGetChangeManifest(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                string transactionId = ((string)(inValues[1]));
                return ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).BeginGetChangeManifest(userId, transactionId, callback, asyncState);
            }
            
            private object[] OnEndGetChangeManifest(System.IAsyncResult result) {
                GaldaBex.Schemas.ChangeManifestDTO retVal = ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).EndGetChangeManifest(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetChangeManifestCompleted(object state) {
                if ((this.GetChangeManifestCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetChangeManifestCompleted(this, new GetChangeManifestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetChangeManifestAsync(int userId, string transactionId) {
                this.GetChangeManifestAsync(userId, transactionId, null);
            }
            
            public void GetChangeManifestAsync(int userId, string transactionId, object userState) {
                if ((this.onBeginGetChangeManifestDelegate == null)) {
                    this.onBeginGetChangeManifestDelegate = new BeginOperationDelegate(this.OnBeginGetChangeManifest);
                }
                if ((this.onEndGetChangeManifestDelegate == null)) {
                    this.onEndGetChangeManifestDelegate = new EndOperationDelegate(this.OnEndGetChangeManifest);
                }
                if ((this.onGetChangeManifestCompletedDelegate == null)) {
                    this.onGetChangeManifestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChangeManifestCompleted);
                }
                base.InvokeAsync(this.onBeginGetChangeManifestDelegate, new object[] {
                            userId,
                            transactionId}, this.onEndGetChangeManifestDelegate, this.onGetChangeManifestCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.ScheduleService.IScheduleService.BeginProcessChangeSet(int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, int serviceMode, bool disablePushNotification, System.AsyncCallback callback, object asyncState) {
                return this.Channel.BeginProcessChangeSet(userId, changeManifest, serviceMode, disablePushNotification, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.CIOperationResult GaldaBex.Services.ScheduleService.IScheduleService.EndProcessChangeSet(System.IAsyncResult result) {
                return base.Channel.EndProcessChangeSet(result);
            }
            
            private System.IAsyncResult OnBeginProcessChangeSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                GaldaBex.Schemas.ChangeManifestDTO changeManifest = ((GaldaBex.Schemas.ChangeManifestDTO)(inValues[1]));
                int serviceMode = ((int)(inValues[2]));
                bool disablePushNotification = ((bool)(inValues[3]));
                return ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).BeginProcessChangeSet(userId, changeManifest, serviceMode, disablePushNotification, callback, asyncState);
            }
            
            private object[] OnEndProcessChangeSet(System.IAsyncResult result) {
                GaldaBex.Schemas.CIOperationResult retVal = ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).EndProcessChangeSet(result);
                return new object[] {
                        retVal};
            }
            
            private void OnProcessChangeSetCompleted(object state) {
                if ((this.ProcessChangeSetCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.ProcessChangeSetCompleted(this, new ProcessChangeSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void ProcessChangeSetAsync(int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, int serviceMode, bool disablePushNotification) {
                this.ProcessChangeSetAsync(userId, changeManifest, serviceMode, disablePushNotification, null);
            }
            
            public void ProcessChangeSetAsync(int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, int serviceMode, bool disablePushNotification, object userState) {
                if ((this.onBeginProcessChangeSetDelegate == null)) {
                    this.onBeginProcessChangeSetDelegate = new BeginOperationDelegate(this.OnBeginProcessChangeSet);
                }
                if ((this.onEndProcessChangeSetDelegate == null)) {
                    this.onEndProcessChangeSetDelegate = new EndOperationDelegate(this.OnEndProcessChangeSet);
                }
                if ((this.onProcessChangeSetCompletedDelegate == null)) {
                    this.onProcessChangeSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProcessChangeSetCompleted);
                }
                base.InvokeAsync(this.onBeginProcessChangeSetDelegate, new object[] {
                            userId,
                            changeManifest,
                            serviceMode,
                            disablePushNotification}, this.onEndProcessChangeSetDelegate, this.onProcessChangeSetCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.ScheduleService.IScheduleService.BeginEndSession(int userId, System.AsyncCallback callback, object asyncState) {
                return this.Channel.BeginEndSession(userId, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.ScheduleService.IScheduleService.EndEndSession(System.IAsyncResult result) {
                return base.Channel.EndEndSession(result);
            }
            
            private System.IAsyncResult OnBeginEndSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).BeginEndSession(userId, callback, asyncState);
            }
            
            private object[] OnEndEndSession(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).EndEndSession(result);
                return new object[] {
                        retVal};
            }
            
            private void OnEndSessionCompleted(object state) {
                if ((this.EndSessionCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.EndSessionCompleted(this, new EndSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void EndSessionAsync(int userId) {
                this.EndSessionAsync(userId, null);
            }
            
            public void EndSessionAsync(int userId, object userState) {
                if ((this.onBeginEndSessionDelegate == null)) {
                    this.onBeginEndSessionDelegate = new BeginOperationDelegate(this.OnBeginEndSession);
                }
                if ((this.onEndEndSessionDelegate == null)) {
                    this.onEndEndSessionDelegate = new EndOperationDelegate(this.OnEndEndSession);
                }
                if ((this.onEndSessionCompletedDelegate == null)) {
                    this.onEndSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEndSessionCompleted);
                }
                base.InvokeAsync(this.onBeginEndSessionDelegate, new object[] {
                            userId}, this.onEndEndSessionDelegate, this.onEndSessionCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.ScheduleService.IScheduleService.BeginImportRawTripEx(System.Version appVersion, int userId, string filter, byte[][] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.Nullable<System.DateTime> rangeStart, System.Nullable<System.DateTime> rangeEnd, System.AsyncCallback callback, object asyncState) {
                return this.Channel.BeginImportRawTripEx(appVersion, userId, filter, tripData, timeZoneMode, timeZone, rangeStart, rangeEnd, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.ChangeManifestDTO GaldaBex.Services.ScheduleService.IScheduleService.EndImportRawTripEx(System.IAsyncResult result) {
                return base.Channel.EndImportRawTripEx(result);
            }
            
            private System.IAsyncResult OnBeginImportRawTripEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                System.Version appVersion = ((System.Version)(inValues[0]));
                int userId = ((int)(inValues[1]));
                string filter = ((string)(inValues[2]));
                byte[][] tripData = ((byte[][])(inValues[3]));
                GaldaBex.Utilities.TimeZoneModes timeZoneMode = ((GaldaBex.Utilities.TimeZoneModes)(inValues[4]));
                string timeZone = ((string)(inValues[5]));
                System.Nullable<System.DateTime> rangeStart = ((System.Nullable<System.DateTime>)(inValues[6]));
                System.Nullable<System.DateTime> rangeEnd = ((System.Nullable<System.DateTime>)(inValues[7]));
                return ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).BeginImportRawTripEx(appVersion, userId, filter, tripData, timeZoneMode, timeZone, rangeStart, rangeEnd, callback, asyncState);
            }
            
            private object[] OnEndImportRawTripEx(System.IAsyncResult result) {
                GaldaBex.Schemas.ChangeManifestDTO retVal = ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).EndImportRawTripEx(result);
                return new object[] {
                        retVal};
            }
            
            private void OnImportRawTripExCompleted(object state) {
                if ((this.ImportRawTripExCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.ImportRawTripExCompleted(this, new ImportRawTripExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void ImportRawTripExAsync(System.Version appVersion, int userId, string filter, byte[][] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.Nullable<System.DateTime> rangeStart, System.Nullable<System.DateTime> rangeEnd) {
                this.ImportRawTripExAsync(appVersion, userId, filter, tripData, timeZoneMode, timeZone, rangeStart, rangeEnd, null);
            }
            
            public void ImportRawTripExAsync(System.Version appVersion, int userId, string filter, byte[][] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.Nullable<System.DateTime> rangeStart, System.Nullable<System.DateTime> rangeEnd, object userState) {
                if ((this.onBeginImportRawTripExDelegate == null)) {
                    this.onBeginImportRawTripExDelegate = new BeginOperationDelegate(this.OnBeginImportRawTripEx);
                }
                if ((this.onEndImportRawTripExDelegate == null)) {
                    this.onEndImportRawTripExDelegate = new EndOperationDelegate(this.OnEndImportRawTripEx);
                }
                if ((this.onImportRawTripExCompletedDelegate == null)) {
                    this.onImportRawTripExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportRawTripExCompleted);
                }
                base.InvokeAsync(this.onBeginImportRawTripExDelegate, new object[] {
                            appVersion,
                            userId,
                            filter,
                            tripData,
                            timeZoneMode,
                            timeZone,
                            rangeStart,
                            rangeEnd}, this.onEndImportRawTripExDelegate, this.onImportRawTripExCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.ScheduleService.IScheduleService.BeginGetChangeManifestEx(System.Version appVersion, int userId, string transactionId, System.AsyncCallback callback, object asyncState) {
                return this.Channel.BeginGetChangeManifestEx(appVersion, userId, transactionId, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.ChangeManifestDTO GaldaBex.Services.ScheduleService.IScheduleService.EndGetChangeManifestEx(System.IAsyncResult result) {
                return base.Channel.EndGetChangeManifestEx(result);
            }
            
            private System.IAsyncResult OnBeginGetChangeManifestEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                System.Version appVersion = ((System.Version)(inValues[0]));
                int userId = ((int)(inValues[1]));
                string transactionId = ((string)(inValues[2]));
                return ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).BeginGetChangeManifestEx(appVersion, userId, transactionId, callback, asyncState);
            }
            
            private object[] OnEndGetChangeManifestEx(System.IAsyncResult result) {
                GaldaBex.Schemas.ChangeManifestDTO retVal = ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).EndGetChangeManifestEx(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetChangeManifestExCompleted(object state) {
                if ((this.GetChangeManifestExCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetChangeManifestExCompleted(this, new GetChangeManifestExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetChangeManifestExAsync(System.Version appVersion, int userId, string transactionId) {
                this.GetChangeManifestExAsync(appVersion, userId, transactionId, null);
            }
            
            public void GetChangeManifestExAsync(System.Version appVersion, int userId, string transactionId, object userState) {
                if ((this.onBeginGetChangeManifestExDelegate == null)) {
                    this.onBeginGetChangeManifestExDelegate = new BeginOperationDelegate(this.OnBeginGetChangeManifestEx);
                }
                if ((this.onEndGetChangeManifestExDelegate == null)) {
                    this.onEndGetChangeManifestExDelegate = new EndOperationDelegate(this.OnEndGetChangeManifestEx);
                }
                if ((this.onGetChangeManifestExCompletedDelegate == null)) {
                    this.onGetChangeManifestExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetChangeManifestExCompleted);
                }
                base.InvokeAsync(this.onBeginGetChangeManifestExDelegate, new object[] {
                            appVersion,
                            userId,
                            transactionId}, this.onEndGetChangeManifestExDelegate, this.onGetChangeManifestExCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.ScheduleService.IScheduleService.BeginUpdateChangeManifest(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, System.AsyncCallback callback, object asyncState) {
                return this.Channel.BeginUpdateChangeManifest(appVersion, userId, changeManifest, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.ChangeManifestDTO GaldaBex.Services.ScheduleService.IScheduleService.EndUpdateChangeManifest(System.IAsyncResult result) {
                return base.Channel.EndUpdateChangeManifest(result);
            }
            
            private System.IAsyncResult OnBeginUpdateChangeManifest(object[] inValues, System.AsyncCallback callback, object asyncState) {
                System.Version appVersion = ((System.Version)(inValues[0]));
                int userId = ((int)(inValues[1]));
                GaldaBex.Schemas.ChangeManifestDTO changeManifest = ((GaldaBex.Schemas.ChangeManifestDTO)(inValues[2]));
                return ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).BeginUpdateChangeManifest(appVersion, userId, changeManifest, callback, asyncState);
            }
            
            private object[] OnEndUpdateChangeManifest(System.IAsyncResult result) {
                GaldaBex.Schemas.ChangeManifestDTO retVal = ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).EndUpdateChangeManifest(result);
                return new object[] {
                        retVal};
            }
            
            private void OnUpdateChangeManifestCompleted(object state) {
                if ((this.UpdateChangeManifestCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.UpdateChangeManifestCompleted(this, new UpdateChangeManifestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void UpdateChangeManifestAsync(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest) {
                this.UpdateChangeManifestAsync(appVersion, userId, changeManifest, null);
            }
            
            public void UpdateChangeManifestAsync(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, object userState) {
                if ((this.onBeginUpdateChangeManifestDelegate == null)) {
                    this.onBeginUpdateChangeManifestDelegate = new BeginOperationDelegate(this.OnBeginUpdateChangeManifest);
                }
                if ((this.onEndUpdateChangeManifestDelegate == null)) {
                    this.onEndUpdateChangeManifestDelegate = new EndOperationDelegate(this.OnEndUpdateChangeManifest);
                }
                if ((this.onUpdateChangeManifestCompletedDelegate == null)) {
                    this.onUpdateChangeManifestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateChangeManifestCompleted);
                }
                base.InvokeAsync(this.onBeginUpdateChangeManifestDelegate, new object[] {
                            appVersion,
                            userId,
                            changeManifest}, this.onEndUpdateChangeManifestDelegate, this.onUpdateChangeManifestCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.ScheduleService.IScheduleService.BeginProcessChangeSetEx(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, int serviceMode, bool disablePushNotification, System.AsyncCallback callback, object asyncState) {
                return this.Channel.BeginProcessChangeSetEx(appVersion, userId, changeManifest, serviceMode, disablePushNotification, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.CIOperationResult GaldaBex.Services.ScheduleService.IScheduleService.EndProcessChangeSetEx(System.IAsyncResult result) {
                return base.Channel.EndProcessChangeSetEx(result);
            }
            
            private System.IAsyncResult OnBeginProcessChangeSetEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                System.Version appVersion = ((System.Version)(inValues[0]));
                int userId = ((int)(inValues[1]));
                GaldaBex.Schemas.ChangeManifestDTO changeManifest = ((GaldaBex.Schemas.ChangeManifestDTO)(inValues[2]));
                int serviceMode = ((int)(inValues[3]));
                bool disablePushNotification = ((bool)(inValues[4]));
                return ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).BeginProcessChangeSetEx(appVersion, userId, changeManifest, serviceMode, disablePushNotification, callback, asyncState);
            }
            
            private object[] OnEndProcessChangeSetEx(System.IAsyncResult result) {
                GaldaBex.Schemas.CIOperationResult retVal = ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).EndProcessChangeSetEx(result);
                return new object[] {
                        retVal};
            }
            
            private void OnProcessChangeSetExCompleted(object state) {
                if ((this.ProcessChangeSetExCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.ProcessChangeSetExCompleted(this, new ProcessChangeSetExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void ProcessChangeSetExAsync(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, int serviceMode, bool disablePushNotification) {
                this.ProcessChangeSetExAsync(appVersion, userId, changeManifest, serviceMode, disablePushNotification, null);
            }
            
            public void ProcessChangeSetExAsync(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, int serviceMode, bool disablePushNotification, object userState) {
                if ((this.onBeginProcessChangeSetExDelegate == null)) {
                    this.onBeginProcessChangeSetExDelegate = new BeginOperationDelegate(this.OnBeginProcessChangeSetEx);
                }
                if ((this.onEndProcessChangeSetExDelegate == null)) {
                    this.onEndProcessChangeSetExDelegate = new EndOperationDelegate(this.OnEndProcessChangeSetEx);
                }
                if ((this.onProcessChangeSetExCompletedDelegate == null)) {
                    this.onProcessChangeSetExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProcessChangeSetExCompleted);
                }
                base.InvokeAsync(this.onBeginProcessChangeSetExDelegate, new object[] {
                            appVersion,
                            userId,
                            changeManifest,
                            serviceMode,
                            disablePushNotification}, this.onEndProcessChangeSetExDelegate, this.onProcessChangeSetExCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.ScheduleService.IScheduleService.BeginEndSessionEx(System.Version appVersion, int userId, System.AsyncCallback callback, object asyncState) {
                return this.Channel.BeginEndSessionEx(appVersion, userId, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.ScheduleService.IScheduleService.EndEndSessionEx(System.IAsyncResult result) {
                return base.Channel.EndEndSessionEx(result);
            }
            
            private System.IAsyncResult OnBeginEndSessionEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                System.Version appVersion = ((System.Version)(inValues[0]));
                int userId = ((int)(inValues[1]));
                return ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).BeginEndSessionEx(appVersion, userId, callback, asyncState);
            }
            
            private object[] OnEndEndSessionEx(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.ScheduleService.IScheduleService)(this)).EndEndSessionEx(result);
                return new object[] {
                        retVal};
            }
            
            private void OnEndSessionExCompleted(object state) {
                if ((this.EndSessionExCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.EndSessionExCompleted(this, new EndSessionExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void EndSessionExAsync(System.Version appVersion, int userId) {
                this.EndSessionExAsync(appVersion, userId, null);
            }
            
            public void EndSessionExAsync(System.Version appVersion, int userId, object userState) {
                if ((this.onBeginEndSessionExDelegate == null)) {
                    this.onBeginEndSessionExDelegate = new BeginOperationDelegate(this.OnBeginEndSessionEx);
                }
                if ((this.onEndEndSessionExDelegate == null)) {
                    this.onEndEndSessionExDelegate = new EndOperationDelegate(this.OnEndEndSessionEx);
                }
                if ((this.onEndSessionExCompletedDelegate == null)) {
                    this.onEndSessionExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEndSessionExCompleted);
                }
                base.InvokeAsync(this.onBeginEndSessionExDelegate, new object[] {
                            appVersion,
                            userId}, this.onEndEndSessionExDelegate, this.onEndSessionExCompletedDelegate, userState);
            }
        }
    }
}
