/*
 * Exposes the schedule service over one WCF channel in three forms: explicit IScheduleService
 * Begin/End members that forward to base.Channel, event-based *Async methods that raise *Completed
 * events, and Task-returning wrappers built with TaskFactory.FromAsync. Each event-based call
 * lazily caches three delegates and passes them, with its arguments packed into an object array,
 * to ClientBase.InvokeAsync. The begin delegate unpacks the array into the explicit Begin member,
 * and the end delegate wraps the End result in an array. The completion delegate turns the base
 * class's state into typed event args. Open and close reuse this pattern against
 * ICommunicationObject.
 */
namespace GaldaBex.Services {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using AppServices.DataContracts;
    using GaldaBex.Utilities;
    using GaldaBex.Schemas;
    
    
    public partial class ScheduleService {
        
        public partial class ScheduleServiceClient : System.ServiceModel.ClientBase<ScheduleService.IScheduleService>, ScheduleService.IScheduleService {
            
            /// <summary>
            /// Explicit interface implementation, so it is reachable only through an
            /// IScheduleService reference; EditorBrowsable Advanced also hides it from ordinary
            /// member listings, leaving the event and Task forms as the visible surface. The call
            /// goes to base.Channel, the channel built by CreateChannel further down.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginGetScraperMappings(int appId, int appVersion, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetScraperMappings(appId, appVersion, callback, asyncState);
            }
            
            /// <summary>
            /// Must receive the IAsyncResult returned by the matching BeginGetScraperMappings; a
            /// fault from the service call is thrown here, not from Begin.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.ScraperMappingsDTO ScheduleService.IScheduleService.EndGetScraperMappings(System.IAsyncResult result) {
                return base.Channel.EndGetScraperMappings(result);
            }
            
            /// <summary>
            /// Begin step handed to InvokeAsync. inValues is the array built in
            /// GetScraperMappingsAsync, so the positions read here must match that array. For
            /// GetScraperMappingsAsync(5, 2) the array is {5, 2}, giving appId 5 and appVersion 2.
            /// The cast to the interface is needed to reach the explicit implementation above.
            /// </summary>
            private System.IAsyncResult OnBeginGetScraperMappings(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int appId = ((int)(inValues[0]));
                int appVersion = ((int)(inValues[1]));
                return ((ScheduleService.IScheduleService)(this)).BeginGetScraperMappings(appId, appVersion, callback, asyncState);
            }
            
            /// <summary>
            /// End step. InvokeAsync calls it after the begin completes and stores the returned
            /// array as Results on the completion state, with the DTO at index 0, where the typed
            /// event args read it.
            /// </summary>
            private object[] OnEndGetScraperMappings(System.IAsyncResult result) {
                GaldaBex.Schemas.ScraperMappingsDTO retVal = ((ScheduleService.IScheduleService)(this)).EndGetScraperMappings(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// InvokeAsync posts this callback through the synchronization context captured when
            /// the call started, so in a UI app handlers run on that thread. With no subscriber,
            /// nothing is raised and the result is dropped.
            /// </summary>
            private void OnGetScraperMappingsCompleted(object state) {
                if ((this.GetScraperMappingsCompleted != null)) {
                    // The state ClientBase passes here is its InvokeAsyncCompletedEventArgs, which
                    // carries the packed results, any exception from the End step, the cancelled
                    // flag and the caller's userState.
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    // Results is passed as the whole array; the typed args pick the DTO out of it,
                    // so a change to the array built in OnEndGetScraperMappings must be matched
                    // there.
                    this.GetScraperMappingsCompleted(this, new ScheduleService.GetScraperMappingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Passes a null userState, so completions of overlapping calls made through this
            /// overload cannot be told apart by UserState.
            /// </summary>
            public void GetScraperMappingsAsync(int appId, int appVersion) {
                this.GetScraperMappingsAsync(appId, appVersion, null);
            }
            
            /// <summary>
            /// userState travels through InvokeAsync untouched and comes back as UserState on
            /// GetScraperMappingsCompleted, which lets one handler match a result to its request.
            /// </summary>
            public void GetScraperMappingsAsync(int appId, int appVersion, object userState) {
                // The three delegates are created on first use and kept in fields, so later calls
                // reuse them instead of allocating new ones each time.
                if ((this.onBeginGetScraperMappingsDelegate == null)) {
                    this.onBeginGetScraperMappingsDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate(this.OnBeginGetScraperMappings);
                }
                if ((this.onEndGetScraperMappingsDelegate == null)) {
                    this.onEndGetScraperMappingsDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate(this.OnEndGetScraperMappings);
                }
                if ((this.onGetScraperMappingsCompletedDelegate == null)) {
                    this.onGetScraperMappingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScraperMappingsCompleted);
                }
                // The array order, appId then appVersion, is the order OnBeginGetScraperMappings
                // reads back by index.
                base.InvokeAsync(this.onBeginGetScraperMappingsDelegate, new object[] {
                            appId,
                            appVersion}, this.onEndGetScraperMappingsDelegate, this.onGetScraperMappingsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Mirrors the scraper mappings pair, with a single airlineId argument in and a string
            /// result returned from EndSuggestedLoginUrlForAirlineId.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginSuggestedLoginUrlForAirlineId(string airlineId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSuggestedLoginUrlForAirlineId(airlineId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string ScheduleService.IScheduleService.EndSuggestedLoginUrlForAirlineId(System.IAsyncResult result) {
                return base.Channel.EndSuggestedLoginUrlForAirlineId(result);
            }
            
            /// <summary>
            /// Reads the one-element array built in SuggestedLoginUrlForAirlineIdAsync. A null
            /// airlineId passes through, because casting null to string succeeds.
            /// </summary>
            private System.IAsyncResult OnBeginSuggestedLoginUrlForAirlineId(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string airlineId = ((string)(inValues[0]));
                return ((ScheduleService.IScheduleService)(this)).BeginSuggestedLoginUrlForAirlineId(airlineId, callback, asyncState);
            }
            
            /// <summary>
            /// The returned string becomes Results[0] for
            /// SuggestedLoginUrlForAirlineIdCompletedEventArgs.
            /// </summary>
            private object[] OnEndSuggestedLoginUrlForAirlineId(System.IAsyncResult result) {
                string retVal = ((ScheduleService.IScheduleService)(this)).EndSuggestedLoginUrlForAirlineId(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Same dispatch as OnGetScraperMappingsCompleted, building the typed args for the
            /// login URL event from the base class state.
            /// </summary>
            private void OnSuggestedLoginUrlForAirlineIdCompleted(object state) {
                if ((this.SuggestedLoginUrlForAirlineIdCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SuggestedLoginUrlForAirlineIdCompleted(this, new ScheduleService.SuggestedLoginUrlForAirlineIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void SuggestedLoginUrlForAirlineIdAsync(string airlineId) {
                this.SuggestedLoginUrlForAirlineIdAsync(airlineId, null);
            }
            
            /// <summary>
            /// Uses its own three cached delegate fields, separate from the other operations, so
            /// each completion is routed to its own event.
            /// </summary>
            public void SuggestedLoginUrlForAirlineIdAsync(string airlineId, object userState) {
                if ((this.onBeginSuggestedLoginUrlForAirlineIdDelegate == null)) {
                    this.onBeginSuggestedLoginUrlForAirlineIdDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate(this.OnBeginSuggestedLoginUrlForAirlineId);
                }
                if ((this.onEndSuggestedLoginUrlForAirlineIdDelegate == null)) {
                    this.onEndSuggestedLoginUrlForAirlineIdDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate(this.OnEndSuggestedLoginUrlForAirlineId);
                }
                if ((this.onSuggestedLoginUrlForAirlineIdCompletedDelegate == null)) {
                    this.onSuggestedLoginUrlForAirlineIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSuggestedLoginUrlForAirlineIdCompleted);
                }
                // One-element array; index 0 is what OnBeginSuggestedLoginUrlForAirlineId reads.
                base.InvokeAsync(this.onBeginSuggestedLoginUrlForAirlineIdDelegate, new object[] {
                            airlineId}, this.onEndSuggestedLoginUrlForAirlineIdDelegate, this.onSuggestedLoginUrlForAirlineIdCompletedDelegate, userState);
            }
            
            /// <summary>
            /// The schedule URL pair has the same shape as the login URL pair: one airlineId in,
            /// one string out.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginSuggestedScheduleUrlForAirlineId(string airlineId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSuggestedScheduleUrlForAirlineId(airlineId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string ScheduleService.IScheduleService.EndSuggestedScheduleUrlForAirlineId(System.IAsyncResult result) {
                return base.Channel.EndSuggestedScheduleUrlForAirlineId(result);
            }
            
            /// <summary>
            /// Unpacks index 0 of the array built in SuggestedScheduleUrlForAirlineIdAsync; the
            /// cast to the interface reaches the explicit Begin above.
            /// </summary>
            private System.IAsyncResult OnBeginSuggestedScheduleUrlForAirlineId(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string airlineId = ((string)(inValues[0]));
                return ((ScheduleService.IScheduleService)(this)).BeginSuggestedScheduleUrlForAirlineId(airlineId, callback, asyncState);
            }
            
            private object[] OnEndSuggestedScheduleUrlForAirlineId(System.IAsyncResult result) {
                string retVal = ((ScheduleService.IScheduleService)(this)).EndSuggestedScheduleUrlForAirlineId(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises SuggestedScheduleUrlForAirlineIdCompleted with Results, where the URL string
            /// sits at index 0.
            /// </summary>
            private void OnSuggestedScheduleUrlForAirlineIdCompleted(object state) {
                if ((this.SuggestedScheduleUrlForAirlineIdCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SuggestedScheduleUrlForAirlineIdCompleted(this, new ScheduleService.SuggestedScheduleUrlForAirlineIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void SuggestedScheduleUrlForAirlineIdAsync(string airlineId) {
                this.SuggestedScheduleUrlForAirlineIdAsync(airlineId, null);
            }
            
            /// <summary>
            /// Follows the same lazy-caching sequence as the login URL call, with separate delegate
            /// fields for this operation.
            /// </summary>
            public void SuggestedScheduleUrlForAirlineIdAsync(string airlineId, object userState) {
                if ((this.onBeginSuggestedScheduleUrlForAirlineIdDelegate == null)) {
                    this.onBeginSuggestedScheduleUrlForAirlineIdDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate(this.OnBeginSuggestedScheduleUrlForAirlineId);
                }
                if ((this.onEndSuggestedScheduleUrlForAirlineIdDelegate == null)) {
                    this.onEndSuggestedScheduleUrlForAirlineIdDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate(this.OnEndSuggestedScheduleUrlForAirlineId);
                }
                if ((this.onSuggestedScheduleUrlForAirlineIdCompletedDelegate == null)) {
                    this.onSuggestedScheduleUrlForAirlineIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSuggestedScheduleUrlForAirlineIdCompleted);
                }
                base.InvokeAsync(this.onBeginSuggestedScheduleUrlForAirlineIdDelegate, new object[] {
                            airlineId}, this.onEndSuggestedScheduleUrlForAirlineIdDelegate, this.onSuggestedScheduleUrlForAirlineIdCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Save operation with no return value. EndSaveImportSessionLog still has to run to
            /// finish the call, and a service fault is thrown from there.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginSaveImportSessionLog(GaldaBex.Schemas.ImportSessionLogDTO importSessionLogDTO, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSaveImportSessionLog(importSessionLogDTO, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            void ScheduleService.IScheduleService.EndSaveImportSessionLog(System.IAsyncResult result) {
                base.Channel.EndSaveImportSessionLog(result);
            }
            
            /// <summary>
            /// The DTO instance placed in the array by SaveImportSessionLogAsync is passed straight
            /// on; a null DTO also passes through the cast.
            /// </summary>
            private System.IAsyncResult OnBeginSaveImportSessionLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Schemas.ImportSessionLogDTO importSessionLogDTO = ((GaldaBex.Schemas.ImportSessionLogDTO)(inValues[0]));
                return ((ScheduleService.IScheduleService)(this)).BeginSaveImportSessionLog(importSessionLogDTO, callback, asyncState);
            }
            
            /// <summary>
            /// There is no result to pack, so the end step only finishes the call.
            /// </summary>
            private object[] OnEndSaveImportSessionLog(System.IAsyncResult result) {
                ((ScheduleService.IScheduleService)(this)).EndSaveImportSessionLog(result);
                // Because the results array is null, the completion below builds a plain
                // AsyncCompletedEventArgs instead of typed args that would read Results[0].
                return null;
            }
            
            /// <summary>
            /// An exception raised in EndSaveImportSessionLog reaches handlers only through the
            /// Error property of the event args.
            /// </summary>
            private void OnSaveImportSessionLogCompleted(object state) {
                if ((this.SaveImportSessionLogCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    // Only Error, Cancelled and UserState are forwarded; e.Results is not used for
                    // this void operation.
                    this.SaveImportSessionLogCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void SaveImportSessionLogAsync(GaldaBex.Schemas.ImportSessionLogDTO importSessionLogDTO) {
                this.SaveImportSessionLogAsync(importSessionLogDTO, null);
            }
            
            /// <summary>
            /// Uses the same three-delegate setup as the other calls; subscribers learn of success
            /// only as a null Error on SaveImportSessionLogCompleted.
            /// </summary>
            public void SaveImportSessionLogAsync(GaldaBex.Schemas.ImportSessionLogDTO importSessionLogDTO, object userState) {
                if ((this.onBeginSaveImportSessionLogDelegate == null)) {
                    this.onBeginSaveImportSessionLogDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate(this.OnBeginSaveImportSessionLog);
                }
                if ((this.onEndSaveImportSessionLogDelegate == null)) {
                    this.onEndSaveImportSessionLogDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate(this.OnEndSaveImportSessionLog);
                }
                if ((this.onSaveImportSessionLogCompletedDelegate == null)) {
                    this.onSaveImportSessionLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveImportSessionLogCompleted);
                }
                // One-element array holding the DTO for OnBeginSaveImportSessionLog.
                base.InvokeAsync(this.onBeginSaveImportSessionLogDelegate, new object[] {
                            importSessionLogDTO}, this.onEndSaveImportSessionLogDelegate, this.onSaveImportSessionLogCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Takes an int userId followed by a string airlineId and returns CIMetaData from the
            /// End member.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginGetCIMetaData(int userId, string airlineId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetCIMetaData(userId, airlineId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.CIMetaData ScheduleService.IScheduleService.EndGetCIMetaData(System.IAsyncResult result) {
                return base.Channel.EndGetCIMetaData(result);
            }
            
            /// <summary>
            /// The positions must match GetCIMetaDataAsync: for the array {42, "AB"}, userId is 42
            /// and airlineId is "AB". If the two items were swapped, the (int) unboxing of a string
            /// would throw InvalidCastException.
            /// </summary>
            private System.IAsyncResult OnBeginGetCIMetaData(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                string airlineId = ((string)(inValues[1]));
                return ((ScheduleService.IScheduleService)(this)).BeginGetCIMetaData(userId, airlineId, callback, asyncState);
            }
            
            /// <summary>
            /// The CIMetaData result goes at index 0 for GetCIMetaDataCompletedEventArgs.
            /// </summary>
            private object[] OnEndGetCIMetaData(System.IAsyncResult result) {
                GaldaBex.Schemas.CIMetaData retVal = ((ScheduleService.IScheduleService)(this)).EndGetCIMetaData(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Same dispatch pattern; the typed args take Results as a whole.
            /// </summary>
            private void OnGetCIMetaDataCompleted(object state) {
                if ((this.GetCIMetaDataCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetCIMetaDataCompleted(this, new ScheduleService.GetCIMetaDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetCIMetaDataAsync(int userId, string airlineId) {
                this.GetCIMetaDataAsync(userId, airlineId, null);
            }
            
            /// <summary>
            /// Caches this operation's three delegates on first use, then starts the call through
            /// InvokeAsync.
            /// </summary>
            public void GetCIMetaDataAsync(int userId, string airlineId, object userState) {
                if ((this.onBeginGetCIMetaDataDelegate == null)) {
                    this.onBeginGetCIMetaDataDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate(this.OnBeginGetCIMetaData);
                }
                if ((this.onEndGetCIMetaDataDelegate == null)) {
                    this.onEndGetCIMetaDataDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate(this.OnEndGetCIMetaData);
                }
                if ((this.onGetCIMetaDataCompletedDelegate == null)) {
                    this.onGetCIMetaDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCIMetaDataCompleted);
                }
                // userId comes first and airlineId second, matching the indexes read in
                // OnBeginGetCIMetaData.
                base.InvokeAsync(this.onBeginGetCIMetaDataDelegate, new object[] {
                            userId,
                            airlineId}, this.onEndGetCIMetaDataDelegate, this.onGetCIMetaDataCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Begin step for opening the channel. inValues is ignored, which is why OpenAsync
            /// passes null for it. The cast to ICommunicationObject reaches the explicit BeginOpen
            /// of ClientBase.
            /// </summary>
            private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
            }
            
            /// <summary>
            /// Opening produces no value, so the results array is null and OpenCompleted gets plain
            /// AsyncCompletedEventArgs.
            /// </summary>
            private object[] OnEndOpen(System.IAsyncResult result) {
                ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
                return null;
            }
            
            /// <summary>
            /// Raises OpenCompleted with only the error, the cancelled flag and userState taken
            /// from the base class state.
            /// </summary>
            private void OnOpenCompleted(object state) {
                if ((this.OpenCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Passes a null userState to the overload below.
            /// </summary>
            public void OpenAsync() {
                this.OpenAsync(null);
            }
            
            /// <summary>
            /// Goes through the same InvokeAsync pipeline as the service operations, so
            /// OpenCompleted is raised on the captured synchronization context, like the other
            /// completion events.
            /// </summary>
            public void OpenAsync(object userState) {
                if ((this.onBeginOpenDelegate == null)) {
                    this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate(this.OnBeginOpen);
                }
                if ((this.onEndOpenDelegate == null)) {
                    this.onEndOpenDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate(this.OnEndOpen);
                }
                if ((this.onOpenCompletedDelegate == null)) {
                    this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
                }
                // null stands for the argument array, because OnBeginOpen reads none.
                base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Close mirrors open through ICommunicationObject. Once it completes, this client can
            /// no longer be used for calls.
            /// </summary>
            private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
            }
            
            private object[] OnEndClose(System.IAsyncResult result) {
                ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
                return null;
            }
            
            /// <summary>
            /// Like OnOpenCompleted, it reports only the error, cancellation and userState.
            /// </summary>
            private void OnCloseCompleted(object state) {
                if ((this.CloseCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Passes a null userState to the overload below.
            /// </summary>
            public void CloseAsync() {
                this.CloseAsync(null);
            }
            
            /// <summary>
            /// Caches the close delegates on first use and passes null for the argument array, as
            /// OpenAsync does.
            /// </summary>
            public void CloseAsync(object userState) {
                if ((this.onBeginCloseDelegate == null)) {
                    this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate(this.OnBeginClose);
                }
                if ((this.onEndCloseDelegate == null)) {
                    this.onEndCloseDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate(this.OnEndClose);
                }
                if ((this.onCloseCompletedDelegate == null)) {
                    this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
                }
                base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
            }
            
            /// <summary>
            /// ClientBase calls this to build the channel behind base.Channel; the nested
            /// ScheduleServiceClientChannel receives this client instance.
            /// </summary>
            protected override ScheduleService.IScheduleService CreateChannel() {
                return new ScheduleServiceClientChannel(this);
            }
            
            /// <summary>
            /// The Task-based wrappers start here. Each starts the call at once and returns a Task
            /// that completes when FromAsync calls the End method. An exception from End faults the
            /// Task, and no Completed event is raised. The trailing null is the async state, which
            /// these wrappers do not use.
            /// </summary>
            public System.Threading.Tasks.Task<int> GetTripCountAsyncT(int accountId, string accountUsername) {
                // base.Channel is read here, once per member reference, so Begin and End are both
                // bound to the channel that exists when the wrapper is called.
                return System.Threading.Tasks.Task<int>.Factory.FromAsync<int, string>(base.Channel.BeginGetTripCount, base.Channel.EndGetTripCount, accountId, accountUsername, null);
            }
            
            public System.Threading.Tasks.Task<AppServices.DataContracts.ScheduleDataStats> GetDataStatusAsyncT(int accountId, string accountUsername) {
                return System.Threading.Tasks.Task<AppServices.DataContracts.ScheduleDataStats>.Factory.FromAsync<int, string>(base.Channel.BeginGetDataStatus, base.Channel.EndGetDataStatus, accountId, accountUsername, null);
            }
            
            /// <summary>
            /// Returns the raw byte[] from EndGetTrips as is; collation goes to the service
            /// unchanged.
            /// </summary>
            public System.Threading.Tasks.Task<byte[]> GetTripsAsyncT(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation) {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync<int, string, GaldaBex.Utilities.Collation>(base.Channel.BeginGetTrips, base.Channel.EndGetTrips, accountId, accountUsername, collation, null);
            }
            
            /// <summary>
            /// Three arguments is the most that the generic FromAsync overloads with argument
            /// parameters accept, so three-argument calls like this one can pass Begin as a method
            /// group.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.TripExportDTO[]> ExportTripsAsyncT(int accountId, GaldaBex.Utilities.Collation collation, bool includeDH) {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.TripExportDTO[]>.Factory.FromAsync<int, GaldaBex.Utilities.Collation, bool>(base.Channel.BeginExportTripsDTO, base.Channel.EndExportTripsDTO, accountId, collation, includeDH, null);
            }
            
            public System.Threading.Tasks.Task<byte[]> GetTripsDHAsyncT(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation) {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync<int, string, GaldaBex.Utilities.Collation>(base.Channel.BeginGetTripsDH, base.Channel.EndGetTripsDH, accountId, accountUsername, collation, null);
            }
            
            /// <summary>
            /// Three-argument overload again: accountId, accountUsername and deleteAfterGet are
            /// passed in that order to BeginGetTripDS.
            /// </summary>
            public System.Threading.Tasks.Task<byte[]> GetTripDSAsyncT(int accountId, string accountUsername, bool deleteAfterGet) {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync<int, string, bool>(base.Channel.BeginGetTripDS, base.Channel.EndGetTripDS, accountId, accountUsername, deleteAfterGet, null);
            }
            
            public System.Threading.Tasks.Task<byte[]> GetTripDataSetAsyncT(int accountId, string accountUsername, bool deleteAfterGet) {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync<int, string, bool>(base.Channel.BeginGetTripDataSet, base.Channel.EndGetTripDataSet, accountId, accountUsername, deleteAfterGet, null);
            }
            
            /// <summary>
            /// The bool result is whatever EndPurge returns once the Task completes.
            /// </summary>
            public System.Threading.Tasks.Task<bool> PurgeAsyncT(int accountId, string accountUsername) {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync<int, string>(base.Channel.BeginPurge, base.Channel.EndPurge, accountId, accountUsername, null);
            }
            
            /// <summary>
            /// Four arguments exceed what the FromAsync argument overloads take. An anonymous
            /// delegate captures them and presents the (callback, state) shape that FromAsync
            /// accepts. FromAsync runs it immediately, so it uses the values passed to this method.
            /// </summary>
            public System.Threading.Tasks.Task<bool> DeleteTripAsyncT(int accountId, string accountUsername, string tripNumber, string tripStartDate) {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(
                    delegate(System.AsyncCallback callback, object asyncState) { return base.Channel.BeginDeleteTrip(accountId, accountUsername, tripNumber, tripStartDate, callback, asyncState); }, 
                    base.Channel.EndDeleteTrip, 
                    null);
            }
            
            /// <summary>
            /// Same closure approach for five arguments. The delegate captures the caller's
            /// tripData array reference itself.
            /// </summary>
            public System.Threading.Tasks.Task<int> AddTripsAsyncT(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode) {
                return System.Threading.Tasks.Task<int>.Factory.FromAsync(
                    delegate(System.AsyncCallback callback, object asyncState) { return base.Channel.BeginAddTrips(accountId, accountUsername, filter, tripData, timeZoneMode, callback, asyncState); }, 
                    base.Channel.EndAddTrips, 
                    null);
            }
            
            /// <summary>
            /// Zero-argument form: only Begin, End and the state are supplied.
            /// </summary>
            public System.Threading.Tasks.Task<object[]> GetFilterListAsyncT() {
                return System.Threading.Tasks.Task<object[]>.Factory.FromAsync(base.Channel.BeginGetFilterList, base.Channel.EndGetFilterList, null);
            }
            
            /// <summary>
            /// Single-argument overload; tripId is bound directly as the one Begin argument.
            /// </summary>
            public System.Threading.Tasks.Task<bool> DeleteTripEFAsyncT(int tripId) {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(base.Channel.BeginDeleteTripEF, base.Channel.EndDeleteTripEF, tripId, null);
            }
            
            public System.Threading.Tasks.Task<bool> DeleteAllTripsEFASyncT(int userId) {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(base.Channel.BeginDeleteAllTripsEF, base.Channel.EndDeleteAllTripsEF, userId, null);
            }
            
            /// <summary>
            /// Same single-argument form with userId; the result is the byte[] from
            /// EndGetAllTripsEF.
            /// </summary>
            public System.Threading.Tasks.Task<byte[]> GetAllTripsEFAsyncT(int userId) {
                return System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(base.Channel.BeginGetAllTripsEF, base.Channel.EndGetAllTripsEF, userId, null);
            }
            
            /// <summary>
            /// Single-argument form returning the TripDTO array from EndGetAllTripsDTO.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.TripDTO[]> GetAllTripsDTOAsyncT(int userId) {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.TripDTO[]>.Factory.FromAsync(base.Channel.BeginGetAllTripsDTO, base.Channel.EndGetAllTripsDTO, userId, null);
            }
            
            /// <summary>
            /// Five arguments plus a time zone string, so the closure form is used; timeZoneMode
            /// and timeZone are passed through unchanged.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.ChangeManifestDTO> ImportRawTripAsyncT(int userId, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone) {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.ChangeManifestDTO>.Factory.FromAsync(
                    delegate(System.AsyncCallback callback, object asyncState) { return base.Channel.BeginImportRawTrip(userId, filter, tripData, timeZoneMode, timeZone, callback, asyncState); }, 
                    base.Channel.EndImportRawTrip, 
                    null);
            }
            
            /// <summary>
            /// Eight arguments, so the closure form is needed. tripData is an array of byte arrays,
            /// and rangeStart and rangeEnd are nullable and may be null when passed to
            /// BeginImportRawTripEx.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.ChangeManifestDTO> ImportRawTripExAsyncT(System.Version appVersion, int userId, string filter, byte[][] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.Nullable<System.DateTime> rangeStart, System.Nullable<System.DateTime> rangeEnd) {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.ChangeManifestDTO>.Factory.FromAsync(
                    delegate(System.AsyncCallback callback, object asyncState) { return base.Channel.BeginImportRawTripEx(appVersion, userId, filter, tripData, timeZoneMode, timeZone, rangeStart, rangeEnd, callback, asyncState); }, 
                    base.Channel.EndImportRawTripEx, 
                    null);
            }
            
            /// <summary>
            /// Two arguments would fit a FromAsync argument overload, but the closure form is used
            /// here. Both forms begin the call immediately and give the same Task behavior.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.ChangeManifestDTO> GetChangeManifestAsyncT(int userId, string transactionId) {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.ChangeManifestDTO>.Factory.FromAsync(
                    delegate(System.AsyncCallback callback, object asyncState) { return base.Channel.BeginGetChangeManifest(userId, transactionId, callback, asyncState); }, 
                    base.Channel.EndGetChangeManifest, 
                    null);
            }
            
            /// <summary>
            /// Three arguments, also in closure form; appVersion is a System.Version passed
            /// straight to BeginGetChangeManifestEx.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.ChangeManifestDTO> GetChangeManifestExAsyncT(System.Version appVersion, int userId, string transactionId) {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.ChangeManifestDTO>.Factory.FromAsync(
                    delegate(System.AsyncCallback callback, object asyncState) { return base.Channel.BeginGetChangeManifestEx(appVersion, userId, transactionId, callback, asyncState); }, 
                    base.Channel.EndGetChangeManifestEx, 
                    null);
            }
        }
    }
}
