/*
 * Wraps the service's Begin/End operations in two asynchronous call styles: event-based methods
 * and Task-returning methods. In the event-based style, each public "…Async" method lazily creates
 * three delegates, stores them in fields and hands them to ClientBase.InvokeAsync along with the
 * packed arguments. InvokeAsync calls the OnBegin delegate, which unpacks the arguments and calls
 * the explicit interface Begin method, which forwards to base.Channel. It then calls the OnEnd
 * delegate, which wraps the End result in an object array, and posts the Completed callback, which
 * raises the matching public event. The "…AsyncT" methods skip that machinery and adapt the
 * channel's Begin/End pair directly with TaskFactory.FromAsync.
 */
namespace GaldaBex.Services {
    public partial class JALTANIAServices {
        public partial class JALTANIAServiceClient : global::System.ServiceModel.ClientBase<IAPDLService>, IAPDLService {

            /// <summary>
            /// Wraps the CrewDTO array in a one-element object array because InvokeAsync carries
            /// End results as object[]; the event args built in OnCrewMembersForAirlineCompleted
            /// receive it as e.Results, so slot 0 holds the crew array. Calling through the
            /// IAPDLService cast reaches the explicit End implementation, which reads from
            /// base.Channel.
            /// </summary>
            private object[] OnEndCrewMembersForAirline(global::System.IAsyncResult result) {
                JALTANIA.Data.DataContracts.CrewDTO[] retVal = ((IAPDLService)(this)).EndCrewMembersForAirline(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// InvokeAsync calls this with its InvokeAsyncCompletedEventArgs as the state object,
            /// so the cast below only holds when this runs as the InvokeAsync completion callback.
            /// </summary>
            private void OnCrewMembersForAirlineCompleted(object state) {
                // With no subscribers the completion is dropped silently, and any error in e.Error
                // is never surfaced.
                if ((this.CrewMembersForAirlineCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    // Error, cancellation and the caller's userState are copied across unchanged,
                    // so a subscriber can match a completion to the call that started it.
                    this.CrewMembersForAirlineCompleted(this, new CrewMembersForAirlineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Convenience overload that passes a null userState, so all completions from it look
            /// the same to event handlers.
            /// </summary>
            public void CrewMembersForAirlineAsync(int userId, int appVersion, string airlineId) {
                this.CrewMembersForAirlineAsync(userId, appVersion, airlineId, null);
            }
            
            /// <summary>
            /// Fire-and-forget entry point. The result arrives only through the
            /// CrewMembersForAirlineCompleted event, and nothing is returned here.
            /// </summary>
            public void CrewMembersForAirlineAsync(int userId, int appVersion, string airlineId, object userState) {
                // Each delegate is built only on the first call and cached in its field, so
                // repeated calls reuse one instance per step.
                if ((this.onBeginCrewMembersForAirlineDelegate == null)) {
                    this.onBeginCrewMembersForAirlineDelegate = new global::System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginCrewMembersForAirline);
                }
                if ((this.onEndCrewMembersForAirlineDelegate == null)) {
                    this.onEndCrewMembersForAirlineDelegate = new global::System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndCrewMembersForAirline);
                }
                if ((this.onCrewMembersForAirlineCompletedDelegate == null)) {
                    this.onCrewMembersForAirlineCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnCrewMembersForAirlineCompleted);
                }
                // Argument order in this array is a contract with OnBeginCrewMembersForAirline,
                // which reads it back by position. For example, userId 42, appVersion 7, airlineId
                // "XY" become { 42, 7, "XY" }, and index 0 must remain the int user id.
                base.InvokeAsync(this.onBeginCrewMembersForAirlineDelegate, new object[] {
                            userId,
                            appVersion,
                            airlineId}, this.onEndCrewMembersForAirlineDelegate, this.onCrewMembersForAirlineCompletedDelegate, userState);
            }

            /// <summary>
            /// Explicit interface implementation, reachable only through an IAPDLService reference.
            /// The EditorBrowsable Advanced attribute hides it from normal IntelliSense listings,
            /// leaving the Async methods as the visible surface.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult JALTANIAServices.IAPDLService.BeginAircraftTypesAndTailsForAirlineEx(int userId, global::System.Version appVersion, string airlineId, global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginAircraftTypesAndTailsForAirlineEx(userId, appVersion, airlineId, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the call started by the matching Begin method; the IAsyncResult must come
            /// from that Begin on the same channel.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.Collections.Generic.Dictionary<string, string[]> JALTANIAServices.IAPDLService.EndAircraftTypesAndTailsForAirlineEx(global::System.IAsyncResult result) {
                return base.Channel.EndAircraftTypesAndTailsForAirlineEx(result);
            }
            
            /// <summary>
            /// Unpacks the object array built in AircraftTypesAndTailsForAirlineExAsync by
            /// position. Reordering either side would cause an InvalidCastException here, for
            /// example a string cast to Version.
            /// </summary>
            private global::System.IAsyncResult OnBeginAircraftTypesAndTailsForAirlineEx(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                global::System.Version appVersion = ((global::System.Version)(inValues[1]));
                string airlineId = ((string)(inValues[2]));
                return ((IAPDLService)(this)).BeginAircraftTypesAndTailsForAirlineEx(userId, appVersion, airlineId, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the dictionary in a one-element object array, which becomes Results[0] of the
            /// completion event args.
            /// </summary>
            private object[] OnEndAircraftTypesAndTailsForAirlineEx(global::System.IAsyncResult result) {
                global::System.Collections.Generic.Dictionary<string, string[]> retVal = ((IAPDLService)(this)).EndAircraftTypesAndTailsForAirlineEx(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Receives InvokeAsync's completion state and raises
            /// AircraftTypesAndTailsForAirlineExCompleted only if someone subscribed.
            /// </summary>
            private void OnAircraftTypesAndTailsForAirlineExCompleted(object state) {
                if ((this.AircraftTypesAndTailsForAirlineExCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.AircraftTypesAndTailsForAirlineExCompleted(this, new AircraftTypesAndTailsForAirlineExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload with a null userState. Unlike CrewMembersForAirlineAsync, appVersion here
            /// is a System.Version rather than an int.
            /// </summary>
            public void AircraftTypesAndTailsForAirlineExAsync(int userId, global::System.Version appVersion, string airlineId) {
                this.AircraftTypesAndTailsForAirlineExAsync(userId, appVersion, airlineId, null);
            }
            
            /// <summary>
            /// Follows the same lazy delegate caching and InvokeAsync pattern as
            /// CrewMembersForAirlineAsync, but for the call that yields a string-keyed dictionary
            /// of string arrays.
            /// </summary>
            public void AircraftTypesAndTailsForAirlineExAsync(int userId, global::System.Version appVersion, string airlineId, object userState) {
                if ((this.onBeginAircraftTypesAndTailsForAirlineExDelegate == null)) {
                    this.onBeginAircraftTypesAndTailsForAirlineExDelegate = new global::System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginAircraftTypesAndTailsForAirlineEx);
                }
                if ((this.onEndAircraftTypesAndTailsForAirlineExDelegate == null)) {
                    this.onEndAircraftTypesAndTailsForAirlineExDelegate = new global::System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndAircraftTypesAndTailsForAirlineEx);
                }
                if ((this.onAircraftTypesAndTailsForAirlineExCompletedDelegate == null)) {
                    this.onAircraftTypesAndTailsForAirlineExCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnAircraftTypesAndTailsForAirlineExCompleted);
                }
                // Positions 0, 1 and 2 must stay userId, appVersion and airlineId to match the
                // casts in OnBeginAircraftTypesAndTailsForAirlineEx.
                base.InvokeAsync(this.onBeginAircraftTypesAndTailsForAirlineExDelegate, new object[] {
                            userId,
                            appVersion,
                            airlineId}, this.onEndAircraftTypesAndTailsForAirlineExDelegate, this.onAircraftTypesAndTailsForAirlineExCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Version-typed counterpart of the crew lookup, forwarding straight to the channel's
            /// Begin operation.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult JALTANIAServices.IAPDLService.BeginCrewMembersForAirlineEx(int userId, global::System.Version appVersion, string airlineId, global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginCrewMembersForAirlineEx(userId, appVersion, airlineId, callback, asyncState);
            }
            
            /// <summary>
            /// Ends the Ex crew call and returns the channel's CrewDTO array unchanged.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            JALTANIA.Data.DataContracts.CrewDTO[] JALTANIAServices.IAPDLService.EndCrewMembersForAirlineEx(global::System.IAsyncResult result) {
                return base.Channel.EndCrewMembersForAirlineEx(result);
            }
            
            /// <summary>
            /// Casts each slot back to its declared type. The Version slot can hold null, since a
            /// null reference passes the cast.
            /// </summary>
            private global::System.IAsyncResult OnBeginCrewMembersForAirlineEx(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                global::System.Version appVersion = ((global::System.Version)(inValues[1]));
                string airlineId = ((string)(inValues[2]));
                return ((IAPDLService)(this)).BeginCrewMembersForAirlineEx(userId, appVersion, airlineId, callback, asyncState);
            }
            
            /// <summary>
            /// Results[0] of CrewMembersForAirlineExCompletedEventArgs comes from this
            /// single-element array.
            /// </summary>
            private object[] OnEndCrewMembersForAirlineEx(global::System.IAsyncResult result) {
                JALTANIA.Data.DataContracts.CrewDTO[] retVal = ((IAPDLService)(this)).EndCrewMembersForAirlineEx(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Runs as the InvokeAsync completion callback and raises
            /// CrewMembersForAirlineExCompleted only if it has subscribers.
            /// </summary>
            private void OnCrewMembersForAirlineExCompleted(object state) {
                if ((this.CrewMembersForAirlineExCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.CrewMembersForAirlineExCompleted(this, new CrewMembersForAirlineExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload with a null userState for the Ex crew lookup.
            /// </summary>
            public void CrewMembersForAirlineExAsync(int userId, global::System.Version appVersion, string airlineId) {
                this.CrewMembersForAirlineExAsync(userId, appVersion, airlineId, null);
            }
            
            /// <summary>
            /// Creates and caches the three Ex crew delegates on first use, then starts the call
            /// through InvokeAsync.
            /// </summary>
            public void CrewMembersForAirlineExAsync(int userId, global::System.Version appVersion, string airlineId, object userState) {
                if ((this.onBeginCrewMembersForAirlineExDelegate == null)) {
                    this.onBeginCrewMembersForAirlineExDelegate = new global::System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginCrewMembersForAirlineEx);
                }
                if ((this.onEndCrewMembersForAirlineExDelegate == null)) {
                    this.onEndCrewMembersForAirlineExDelegate = new global::System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndCrewMembersForAirlineEx);
                }
                if ((this.onCrewMembersForAirlineExCompletedDelegate == null)) {
                    this.onCrewMembersForAirlineExCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnCrewMembersForAirlineExCompleted);
                }
                // Must keep the same argument order that OnBeginCrewMembersForAirlineEx reads
                // back.
                base.InvokeAsync(this.onBeginCrewMembersForAirlineExDelegate, new object[] {
                            userId,
                            appVersion,
                            airlineId}, this.onEndCrewMembersForAirlineExDelegate, this.onCrewMembersForAirlineExCompletedDelegate, userState);
            }
            
            /// <summary>
            /// The inValues array is ignored because OpenAsync passes null for it. The cast to
            /// ICommunicationObject reaches ClientBase's Begin/End open methods.
            /// </summary>
            private global::System.IAsyncResult OnBeginOpen(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                return ((global::System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
            }
            
            /// <summary>
            /// Returns null because opening produces no value. OnOpenCompleted therefore uses
            /// AsyncCompletedEventArgs, which carries no results.
            /// </summary>
            private object[] OnEndOpen(global::System.IAsyncResult result) {
                ((global::System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
                return null;
            }
            
            /// <summary>
            /// Raises OpenCompleted with only error, cancellation and userState.
            /// </summary>
            private void OnOpenCompleted(object state) {
                if ((this.OpenCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    // A failed open reaches subscribers only as e.Error here, not as a thrown
                    // exception.
                    this.OpenCompleted(this, new global::System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Null-userState overload for opening the client asynchronously.
            /// </summary>
            public void OpenAsync() {
                this.OpenAsync(null);
            }
            
            /// <summary>
            /// Opens the client through the same InvokeAsync machinery as the service calls, so
            /// completion is reported through the OpenCompleted event.
            /// </summary>
            public void OpenAsync(object userState) {
                if ((this.onBeginOpenDelegate == null)) {
                    this.onBeginOpenDelegate = new global::System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginOpen);
                }
                if ((this.onEndOpenDelegate == null)) {
                    this.onEndOpenDelegate = new global::System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndOpen);
                }
                if ((this.onOpenCompletedDelegate == null)) {
                    this.onOpenCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnOpenCompleted);
                }
                // Passes null as the argument array since OnBeginOpen takes no inputs.
                base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Mirrors OnBeginOpen, calling ClientBase's Begin close through ICommunicationObject
            /// with no inputs.
            /// </summary>
            private global::System.IAsyncResult OnBeginClose(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                return ((global::System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
            }
            
            /// <summary>
            /// Returns null because closing yields no result value.
            /// </summary>
            private object[] OnEndClose(global::System.IAsyncResult result) {
                ((global::System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
                return null;
            }
            
            /// <summary>
            /// Raises CloseCompleted with error, cancellation and userState only.
            /// </summary>
            private void OnCloseCompleted(object state) {
                if ((this.CloseCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.CloseCompleted(this, new global::System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Null-userState overload for closing asynchronously.
            /// </summary>
            public void CloseAsync() {
                this.CloseAsync(null);
            }
            
            /// <summary>
            /// Closes through InvokeAsync, so the outcome is reported only through the
            /// CloseCompleted event.
            /// </summary>
            public void CloseAsync(object userState) {
                if ((this.onBeginCloseDelegate == null)) {
                    this.onBeginCloseDelegate = new global::System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginClose);
                }
                if ((this.onEndCloseDelegate == null)) {
                    this.onEndCloseDelegate = new global::System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndClose);
                }
                if ((this.onCloseCompletedDelegate == null)) {
                    this.onCloseCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnCloseCompleted);
                }
                base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
            }

            /// <summary>
            /// Supplies the custom channel type so base.Channel calls go through
            /// JALTANIAServiceClientChannel.
            /// </summary>
            protected override IAPDLService CreateChannel() {
                // A new channel object is created on each call and bound to this client instance.
                return new JALTANIAServiceClientChannel(this);
            }
            
            /// <summary>
            /// The Obsolete attribute with error set to true turns any call to this method into a
            /// compile error. SyncBAsyncT has the same parameter list.
            /// </summary>
            [global::System.ObsoleteAttribute("Use SyncB instead and related extensions for serialization", true)]
            public global::System.Threading.Tasks.Task<byte[]> SynchronizePNAsyncT(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string deviceUniqueId, bool isDev, bool skipNotifications) {
                // TaskFactory.FromAsync overloads accept at most three Begin arguments. This call
                // has fourteen, so they are captured in a lambda that takes only callback and
                // state. The final null is the task's async state.
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    (callback, asyncState) => base.Channel.BeginSynchronizePN(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, deviceUniqueId, isDev, skipNotifications, callback, asyncState),
                    base.Channel.EndSynchronizePN,
                    null);
            }
            
            /// <summary>
            /// Task-based sync call. The lambda capture passes all fourteen arguments to
            /// BeginSyncB, and the task completes with the byte array returned by EndSyncB.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> SyncBAsyncT(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string deviceUniqueId, bool isDev, bool skipNotifications) {
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    (callback, asyncState) => base.Channel.BeginSyncB(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, deviceUniqueId, isDev, skipNotifications, callback, asyncState),
                    base.Channel.EndSyncB,
                    null);
            }
            
            /// <summary>
            /// Nine arguments exceed FromAsync's three-argument limit, so they are captured in a
            /// lambda, as in SyncBAsyncT. The task result is EndPushAll's bool.
            /// </summary>
            public global::System.Threading.Tasks.Task<bool> PushAllAsyncT(int accountId, string accountUsername, byte[] pushData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken) {
                return global::System.Threading.Tasks.Task<bool>.Factory.FromAsync(
                    (callback, asyncState) => base.Channel.BeginPushAll(accountId, accountUsername, pushData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, callback, asyncState),
                    base.Channel.EndPushAll,
                    null);
            }
            
            /// <summary>
            /// Uses the three-argument FromAsync overload. The third Begin argument is a fixed
            /// string literal rather than a caller-supplied value.
            /// </summary>
            public global::System.Threading.Tasks.Task<bool> PurgeForUserIdAsyncT(int accountId, string accountUsername) {
                return global::System.Threading.Tasks.Task<bool>.Factory.FromAsync(
                    base.Channel.BeginPurgeForUserId,
                    base.Channel.EndPurgeForUserId,
                    accountId, accountUsername, "<PURGE_PASSWORD>", null);
            }
            
            /// <summary>
            /// Two-argument FromAsync wrapper that yields the BinaryTransferResponse from
            /// EndProcessUpload.
            /// </summary>
            public global::System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.BinaryTransferResponse> ProcessUploadAsyncT(string uploadedFilename, string binaryCatalogId) {
                return global::System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.BinaryTransferResponse>.Factory.FromAsync(
                    base.Channel.BeginProcessUpload,
                    base.Channel.EndProcessUpload,
                    uploadedFilename, binaryCatalogId, null);
            }

            /// <summary>
            /// maxFilesToRetrieve defaults to 16 when omitted and is passed through unchanged, as
            /// is existingIds, including when it is null or empty.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> GetWeatherRadarAllSizesAsyncT(int[] existingIds, int maxFilesToRetrieve = 16) {
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    base.Channel.BeginGetWeatherRadarAllSizes,
                    base.Channel.EndGetWeatherRadarAllSizes,
                    existingIds, maxFilesToRetrieve, null);
            }

            /// <summary>
            /// Same shape as GetWeatherRadarAllSizesAsyncT, but calls the Large Begin/End pair.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> GetWeatherRadarLargeAsyncT(int[] existingIds, int maxFilesToRetrieve = 16) {
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    base.Channel.BeginGetWeatherRadarLarge,
                    base.Channel.EndGetWeatherRadarLarge,
                    existingIds, maxFilesToRetrieve, null);
            }

            /// <summary>
            /// Same two-argument pattern, targeting the 680x320 Begin/End pair.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> GetWeatherRadar680x320AsyncT(int[] existingIds, int maxFilesToRetrieve = 16) {
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    base.Channel.BeginGetWeatherRadar680x320,
                    base.Channel.EndGetWeatherRadar680x320,
                    existingIds, maxFilesToRetrieve, null);
            }

            /// <summary>
            /// Same two-argument pattern, targeting the 1360x640 Begin/End pair.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> GetWeatherRadar1360x640AsyncT(int[] existingIds, int maxFilesToRetrieve = 16) {
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    base.Channel.BeginGetWeatherRadar1360x640,
                    base.Channel.EndGetWeatherRadar1360x640,
                    existingIds, maxFilesToRetrieve, null);
            }

            /// <summary>
            /// Passes exactly three arguments (maxId, imageSize and maxFilesToRetrieve), which is
            /// the most FromAsync accepts without a lambda.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> GetWeatherRadarImagesAfterIdAsyncT(int maxId, GaldaBex.Utilities.WeatherRadarImageSize imageSize, int maxFilesToRetrieve = 16) {
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    base.Channel.BeginGetWeatherRadarImagesAfterId,
                    base.Channel.EndGetWeatherRadarImagesAfterId,
                    maxId, imageSize, maxFilesToRetrieve, null);
            }

            /// <summary>
            /// Fetches a single image by id and size as a byte array, using the two-argument
            /// FromAsync overload.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> GetWeatherRadarImageForIdAsyncT(int id, GaldaBex.Utilities.WeatherRadarImageSize imageSize) {
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    base.Channel.BeginGetWeatherRadarImageForId,
                    base.Channel.EndGetWeatherRadarImageForId,
                    id, imageSize, null);
            }

            /// <summary>
            /// Single-argument FromAsync wrapper returning the SyncStatus from
            /// EndGetEntitySyncState.
            /// </summary>
            public global::System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.SyncStatus> GetEntitySyncStateAsyncT(int accountId) {
                return global::System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.SyncStatus>.Factory.FromAsync(
                    base.Channel.BeginGetEntitySyncState,
                    base.Channel.EndGetEntitySyncState,
                    accountId, null);
            }
            
            /// <summary>
            /// Returns the DateTime from EndGetMaxLastUpdatedUtc for the given user.
            /// </summary>
            public global::System.Threading.Tasks.Task<System.DateTime> GetMaxLastUpdatedUtcAsyncT(int userId) {
                return global::System.Threading.Tasks.Task<System.DateTime>.Factory.FromAsync(
                    base.Channel.BeginGetMaxLastUpdatedUtc,
                    base.Channel.EndGetMaxLastUpdatedUtc,
                    userId, null);
            }
            
            /// <summary>
            /// The public name differs from the channel operation it calls: this method invokes the
            /// GetMaxTimestampUtc Begin/End pair.
            /// </summary>
            public global::System.Threading.Tasks.Task<System.DateTime> GetMaxTimestampAsyncT(int userId) {
                return global::System.Threading.Tasks.Task<System.DateTime>.Factory.FromAsync(
                    base.Channel.BeginGetMaxTimestampUtc,
                    base.Channel.EndGetMaxTimestampUtc,
                    userId, null);
            }

            /// <summary>
            /// Task wrapper for GetMaxModelVersion, yielding an int.
            /// </summary>
            public global::System.Threading.Tasks.Task<int> GetMaxModelVersionAsyncT(int userId) {
                return global::System.Threading.Tasks.Task<int>.Factory.FromAsync(
                    base.Channel.BeginGetMaxModelVersion,
                    base.Channel.EndGetMaxModelVersion,
                    userId, null);
            }

            /// <summary>
            /// Task wrapper for GetMinModelVersion, yielding an int.
            /// </summary>
            public global::System.Threading.Tasks.Task<int> GetMinModelVersionAsyncT(int userId) {
                return global::System.Threading.Tasks.Task<int>.Factory.FromAsync(
                    base.Channel.BeginGetMinModelVersion,
                    base.Channel.EndGetMinModelVersion,
                    userId, null);
            }

            /// <summary>
            /// The public name differs from the channel operation: this calls
            /// Begin/EndCopyToTestArea, passing userId first and staffUserId second.
            /// </summary>
            public global::System.Threading.Tasks.Task<bool> CopyDataToTestAreaAsyncT(int userId, int staffUserId) {
                return global::System.Threading.Tasks.Task<bool>.Factory.FromAsync(
                    base.Channel.BeginCopyToTestArea,
                    base.Channel.EndCopyToTestArea,
                    userId, staffUserId, null);
            }

            /// <summary>
            /// Calls the PurgeFromTestArea pair with only the staff user id.
            /// </summary>
            public global::System.Threading.Tasks.Task<bool> PurgeDataFromTestAreaAsyncT(int staffUserId) {
                return global::System.Threading.Tasks.Task<bool>.Factory.FromAsync(
                    base.Channel.BeginPurgeFromTestArea,
                    base.Channel.EndPurgeFromTestArea,
                    staffUserId, null);
            }

            /// <summary>
            /// Passes the argument named staffUserId to HasSupportDataForUser and returns its bool.
            /// </summary>
            public global::System.Threading.Tasks.Task<bool> HasSupportDataForUserAsyncT(int staffUserId) {
                return global::System.Threading.Tasks.Task<bool>.Factory.FromAsync(
                    base.Channel.BeginHasSupportDataForUser,
                    base.Channel.EndHasSupportDataForUser,
                    staffUserId, null);
            }
            
            /// <summary>
            /// Parameterless Begin operation, so only the final null state is passed after the
            /// Begin/End pair.
            /// </summary>
            public global::System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.GlobalSettingDTO[]> GetGlobalSettingsAsyncT() {
                return global::System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.GlobalSettingDTO[]>.Factory.FromAsync(
                    base.Channel.BeginGetGlobalSettings,
                    base.Channel.EndGetGlobalSettings,
                    null);
            }
            
            /// <summary>
            /// Marked obsolete as an error, so it cannot be called from compiling code;
            /// GetMetaDataBAsyncT has the same signature.
            /// </summary>
            [global::System.ObsoleteAttribute("Use GetMetaDataBAsyncT", true)]
            public global::System.Threading.Tasks.Task<byte[]> GetMetaDataAsyncT(int userId) {
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    base.Channel.BeginGetMetaData,
                    base.Channel.EndGetMetaData,
                    userId, null);
            }
            
            /// <summary>
            /// Returns the metadata byte array produced by EndGetMetaDataB.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> GetMetaDataBAsyncT(int userId) {
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    base.Channel.BeginGetMetaDataB,
                    base.Channel.EndGetMetaDataB,
                    userId, null);
            }

            /// <summary>
            /// Also an obsolete-as-error method; GetFlightActivityBAsyncT has the same signature.
            /// </summary>
            [global::System.ObsoleteAttribute("Use GetFlightActivityBAsyncT", true)]
            public global::System.Threading.Tasks.Task<byte[]> GetFlightActivityAsyncT(int userId, System.DateTime startDate, System.DateTime endDate) {
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    base.Channel.BeginGetFlightActivity,
                    base.Channel.EndGetFlightActivity,
                    userId, startDate, endDate, null);
            }
            
            /// <summary>
            /// Three arguments (userId, startDate and endDate) fit the largest non-lambda FromAsync
            /// overload. The dates are passed as given, with no range check.
            /// </summary>
            public global::System.Threading.Tasks.Task<byte[]> GetFlightActivityBAsyncT(int userId, System.DateTime startDate, System.DateTime endDate) {
                return global::System.Threading.Tasks.Task<byte[]>.Factory.FromAsync(
                    base.Channel.BeginGetFlightActivityB,
                    base.Channel.EndGetFlightActivityB,
                    userId, startDate, endDate, null);
            }
            
            /// <summary>
            /// Single-argument wrapper returning the DataInspection contract for userId.
            /// </summary>
            public global::System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.DataInspection> GetDataInspectionAsyncT(int userId) {
                return global::System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.DataInspection>.Factory.FromAsync(
                    base.Channel.BeginGetDataInspection,
                    base.Channel.EndGetDataInspection,
                    userId, null);
            }

            /// <summary>
            /// Sends the airports array as one argument and returns a TaxiTime array.
            /// </summary>
            public global::System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.TaxiTime[]> GetTaxiTimeAveragesAsyncT(string[] airports) {
                return global::System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.TaxiTime[]>.Factory.FromAsync(
                    base.Channel.BeginGetTaxiTimeAverages,
                    base.Channel.EndGetTaxiTimeAverages,
                    airports, null);
            }
            
            /// <summary>
            /// Sends one FlightInfoDTO and returns the FlightInfoDTO produced by EndGetFlightInfo.
            /// </summary>
            public global::System.Threading.Tasks.Task<GaldaBex.Schemas.FlightInfoDTO> GetFlightInfoAsyncT(GaldaBex.Schemas.FlightInfoDTO flight) {
                return global::System.Threading.Tasks.Task<GaldaBex.Schemas.FlightInfoDTO>.Factory.FromAsync(
                    base.Channel.BeginGetFlightInfo,
                    base.Channel.EndGetFlightInfo,
                    flight, null);
            }
            
            /// <summary>
            /// Batch counterpart of GetFlightInfoAsyncT, taking and returning FlightInfoDTO arrays.
            /// </summary>
            public global::System.Threading.Tasks.Task<GaldaBex.Schemas.FlightInfoDTO[]> GetFlightInfoMultiAsyncT(GaldaBex.Schemas.FlightInfoDTO[] flights) {
                return global::System.Threading.Tasks.Task<GaldaBex.Schemas.FlightInfoDTO[]>.Factory.FromAsync(
                    base.Channel.BeginGetFlightInfoMulti,
                    base.Channel.EndGetFlightInfoMulti,
                    flights, null);
            }
            
            /// <summary>
            /// Passes the flight and the nonStop flag as two Begin arguments and returns the
            /// FlightInfoDTO array from EndGetCommuteToFlights.
            /// </summary>
            public global::System.Threading.Tasks.Task<GaldaBex.Schemas.FlightInfoDTO[]> GetCommuteToFlightsAsyncT(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop) {
                return global::System.Threading.Tasks.Task<GaldaBex.Schemas.FlightInfoDTO[]>.Factory.FromAsync(
                    base.Channel.BeginGetCommuteToFlights,
                    base.Channel.EndGetCommuteToFlights,
                    flight, nonStop, null);
            }
            
            /// <summary>
            /// Mirror of GetCommuteToFlightsAsyncT that calls the GetCommuteFromFlights pair with
            /// the same two arguments.
            /// </summary>
            public global::System.Threading.Tasks.Task<GaldaBex.Schemas.FlightInfoDTO[]> GetCommuteFromFlightsAsyncT(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop) {
                return global::System.Threading.Tasks.Task<GaldaBex.Schemas.FlightInfoDTO[]>.Factory.FromAsync(
                    base.Channel.BeginGetCommuteFromFlights,
                    base.Channel.EndGetCommuteFromFlights,
                    flight, nonStop, null);
            }
        }
    }
}
