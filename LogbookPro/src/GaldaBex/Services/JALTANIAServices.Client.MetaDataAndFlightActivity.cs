/*
 * Wraps a set of service operations, most keyed by a user id, in two calling styles: explicit
 * Begin/End interface members that forward straight to the WCF channel, and event-based XAsync
 * methods for callers that want a Completed event instead. An XAsync call with user state creates
 * three delegates the first time, caches them in instance fields, and passes them with the boxed
 * arguments to ClientBase.InvokeAsync. That base method runs the OnBegin adapter, which unboxes
 * the arguments by position and calls the explicit Begin member. When the call ends it runs the
 * OnEnd adapter, which wraps the return value in a one-element array, and then posts the
 * OnCompleted callback. That callback raises the matching Completed event carrying results, error,
 * cancel flag and user state. The argument order in each object array must match the indexes its
 * OnBegin adapter reads, or unboxing fails.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using JALTANIA.Data.DataContracts;

namespace GaldaBex.Services {
    public partial class JALTANIAServices {
    
        public partial class JALTANIAServiceClient : System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>, JALTANIAServices.IAPDLService {
            
            /// <summary>
            /// Serves as the SendOrPostCallback that InvokeAsync posts once the purge has finished.
            /// The state argument is always the InvokeAsyncCompletedEventArgs built by ClientBase,
            /// which is why the cast is needed before anything can be read from it.
            /// </summary>
            private void OnPurgeFromTestAreaCompleted(object state) {
                // With no handler attached nothing is raised, so a purge that failed on the server
                // goes unreported; subscribe before calling PurgeFromTestAreaAsync to see errors.
                if ((this.PurgeFromTestAreaCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    // Repackages the base event data into the operation's own args type so
                    // subscribers receive Results, Error, Cancelled and UserState through one
                    // typed object.
                    this.PurgeFromTestAreaCompleted(this, new JALTANIAServices.PurgeFromTestAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void PurgeFromTestAreaAsync(int userId) {
                // Forwards with a null user state, so handlers cannot tell overlapping purge calls
                // apart by UserState; use the two-argument overload when several may be in flight.
                this.PurgeFromTestAreaAsync(userId, null);
            }
            
            /// <remarks/>
            public void PurgeFromTestAreaAsync(int userId, object userState) {
                // The three delegates are built on the first call and kept in fields, so later
                // calls on the same client instance reuse them rather than allocating new ones
                // each time.
                if ((this.onBeginPurgeFromTestAreaDelegate == null)) {
                    this.onBeginPurgeFromTestAreaDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginPurgeFromTestArea);
                }
                if ((this.onEndPurgeFromTestAreaDelegate == null)) {
                    this.onEndPurgeFromTestAreaDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndPurgeFromTestArea);
                }
                if ((this.onPurgeFromTestAreaCompletedDelegate == null)) {
                    this.onPurgeFromTestAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPurgeFromTestAreaCompleted);
                }
                // Boxes userId into slot 0 of the argument array, which is the slot the begin
                // adapter reads back. InvokeAsync returns at once; the outcome only arrives
                // through PurgeFromTestAreaCompleted.
                base.InvokeAsync(this.onBeginPurgeFromTestAreaDelegate, new object[] {
                            userId}, this.onEndPurgeFromTestAreaDelegate, this.onPurgeFromTestAreaCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Explicit interface member hidden from IntelliSense by the Advanced browsable state.
            /// It hands the call straight to the channel, so a caller using this raw APM pair gets
            /// its callback without the context marshalling that the XAsync path adds.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginHasSupportDataForUser(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginHasSupportDataForUser(userId, callback, asyncState);
            }
            
            /// <summary>
            /// Must be given the IAsyncResult returned by the matching Begin call; a service fault
            /// or transport error surfaces here as an exception rather than through an event.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool JALTANIAServices.IAPDLService.EndHasSupportDataForUser(System.IAsyncResult result) {
                return base.Channel.EndHasSupportDataForUser(result);
            }
            
            /// <summary>
            /// Matches ClientBase.BeginOperationDelegate: takes userId from slot 0 and calls
            /// through the interface cast, because the Begin member is implemented explicitly and
            /// is not reachable on this directly. Unboxing requires an int in that slot; any other
            /// boxed type throws InvalidCastException.
            /// </summary>
            private System.IAsyncResult OnBeginHasSupportDataForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginHasSupportDataForUser(userId, callback, asyncState);
            }
            
            /// <summary>
            /// Matches EndOperationDelegate: completes the call and boxes the bool into a
            /// one-element array, which ClientBase passes on as Results. An exception thrown by the
            /// End call is caught by ClientBase and reported through Error instead of reaching the
            /// caller.
            /// </summary>
            private object[] OnEndHasSupportDataForUser(System.IAsyncResult result) {
                bool retVal = ((JALTANIAServices.IAPDLService)(this)).EndHasSupportDataForUser(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Runs on the context that InvokeAsync captured, such as a UI thread, so handlers may
            /// touch that context's objects. A missing subscriber means the answer is discarded.
            /// </summary>
            private void OnHasSupportDataForUserCompleted(object state) {
                if ((this.HasSupportDataForUserCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    // Results here is the array from OnEndHasSupportDataForUser, so its single
                    // element is the boxed bool answer.
                    this.HasSupportDataForUserCompleted(this, new JALTANIAServices.HasSupportDataForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void HasSupportDataForUserAsync(int userId) {
                // Same as the two-argument overload with a null user state.
                this.HasSupportDataForUserAsync(userId, null);
            }

            /// <remarks/>
            public void HasSupportDataForUserAsync(int userId, object userState) {
                // Same lazy caching as the purge path: created once per client, reused after that.
                if ((this.onBeginHasSupportDataForUserDelegate == null)) {
                    this.onBeginHasSupportDataForUserDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginHasSupportDataForUser);
                }
                if ((this.onEndHasSupportDataForUserDelegate == null)) {
                    this.onEndHasSupportDataForUserDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndHasSupportDataForUser);
                }
                if ((this.onHasSupportDataForUserCompletedDelegate == null)) {
                    this.onHasSupportDataForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHasSupportDataForUserCompleted);
                }
                // The one-element array puts userId at index 0, matching
                // OnBeginHasSupportDataForUser; reordering either side breaks the unboxing.
                base.InvokeAsync(this.onBeginHasSupportDataForUserDelegate, new object[] {
                            userId}, this.onEndHasSupportDataForUserDelegate, this.onHasSupportDataForUserCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards to the channel untouched; the timestamp comes back through the paired End
            /// call as a DateTime.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetMaxLastUpdatedUtc(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetMaxLastUpdatedUtc(userId, callback, asyncState);
            }
            
            /// <summary>
            /// The returned DateTime is passed through as the channel yields it; no time-zone
            /// conversion happens in this client.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.DateTime JALTANIAServices.IAPDLService.EndGetMaxLastUpdatedUtc(System.IAsyncResult result) {
                return base.Channel.EndGetMaxLastUpdatedUtc(result);
            }

            /// <summary>
            /// Reads userId back from slot 0, where GetMaxLastUpdatedUtcAsync placed it, and starts
            /// the call through the explicit interface member.
            /// </summary>
            private System.IAsyncResult OnBeginGetMaxLastUpdatedUtc(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetMaxLastUpdatedUtc(userId, callback, asyncState);
            }

            /// <summary>
            /// Boxes the DateTime into a one-element array so it can travel through ClientBase's
            /// object-based completion path to the Completed event.
            /// </summary>
            private object[] OnEndGetMaxLastUpdatedUtc(System.IAsyncResult result) {
                System.DateTime retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetMaxLastUpdatedUtc(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises GetMaxLastUpdatedUtcCompleted only when a handler exists; otherwise the
            /// timestamp and any error are dropped.
            /// </summary>
            private void OnGetMaxLastUpdatedUtcCompleted(object state) {
                if ((this.GetMaxLastUpdatedUtcCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetMaxLastUpdatedUtcCompleted(this, new JALTANIAServices.GetMaxLastUpdatedUtcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <remarks/>
            public void GetMaxLastUpdatedUtcAsync(int userId) {
                // Convenience overload: null user state.
                this.GetMaxLastUpdatedUtcAsync(userId, null);
            }

            /// <remarks/>
            public void GetMaxLastUpdatedUtcAsync(int userId, object userState) {
                // Delegates for this operation are cached separately from those of every other
                // operation, so each operation keeps its own begin, end and completion chain.
                if ((this.onBeginGetMaxLastUpdatedUtcDelegate == null)) {
                    this.onBeginGetMaxLastUpdatedUtcDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetMaxLastUpdatedUtc);
                }
                if ((this.onEndGetMaxLastUpdatedUtcDelegate == null)) {
                    this.onEndGetMaxLastUpdatedUtcDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetMaxLastUpdatedUtc);
                }
                if ((this.onGetMaxLastUpdatedUtcCompletedDelegate == null)) {
                    this.onGetMaxLastUpdatedUtcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLastUpdatedUtcCompleted);
                }
                // Starts the asynchronous call; the result is delivered later through
                // GetMaxLastUpdatedUtcCompleted, never as a return value.
                base.InvokeAsync(this.onBeginGetMaxLastUpdatedUtcDelegate, new object[] {
                            userId}, this.onEndGetMaxLastUpdatedUtcDelegate, this.onGetMaxLastUpdatedUtcCompletedDelegate, userState);
            }

            /// <summary>
            /// Same channel forwarding as GetMaxLastUpdatedUtc but for a distinct service operation
            /// with its own contract members.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetMaxTimestampUtc(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetMaxTimestampUtc(userId, callback, asyncState);
            }

            /// <summary>
            /// Returns the DateTime from the channel; a faulted call throws here.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.DateTime JALTANIAServices.IAPDLService.EndGetMaxTimestampUtc(System.IAsyncResult result) {
                return base.Channel.EndGetMaxTimestampUtc(result);
            }

            /// <summary>
            /// Unpacks userId from index 0 and begins the timestamp query through the interface
            /// cast.
            /// </summary>
            private System.IAsyncResult OnBeginGetMaxTimestampUtc(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetMaxTimestampUtc(userId, callback, asyncState);
            }

            /// <summary>
            /// Wraps the DateTime in a one-element array for ClientBase, which exposes it as
            /// Results on completion.
            /// </summary>
            private object[] OnEndGetMaxTimestampUtc(System.IAsyncResult result) {
                System.DateTime retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetMaxTimestampUtc(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Posted callback that turns ClientBase's generic completion data into
            /// GetMaxTimestampUtcCompletedEventArgs; skipped entirely when nobody subscribed.
            /// </summary>
            private void OnGetMaxTimestampUtcCompleted(object state) {
                if ((this.GetMaxTimestampUtcCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetMaxTimestampUtcCompleted(this, new JALTANIAServices.GetMaxTimestampUtcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <remarks/>
            public void GetMaxTimestampUtcAsync(int userId) {
                // Forwards with no user state.
                this.GetMaxTimestampUtcAsync(userId, null);
            }

            /// <remarks/>
            public void GetMaxTimestampUtcAsync(int userId, object userState) {
                // Builds and caches the begin, end and completion delegates for this operation on
                // first use.
                if ((this.onBeginGetMaxTimestampUtcDelegate == null)) {
                    this.onBeginGetMaxTimestampUtcDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetMaxTimestampUtc);
                }
                if ((this.onEndGetMaxTimestampUtcDelegate == null)) {
                    this.onEndGetMaxTimestampUtcDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetMaxTimestampUtc);
                }
                if ((this.onGetMaxTimestampUtcCompletedDelegate == null)) {
                    this.onGetMaxTimestampUtcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxTimestampUtcCompleted);
                }
                // Argument array holds userId at index 0, as OnBeginGetMaxTimestampUtc expects.
                base.InvokeAsync(this.onBeginGetMaxTimestampUtcDelegate, new object[] {
                            userId}, this.onEndGetMaxTimestampUtcDelegate, this.onGetMaxTimestampUtcCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Raw APM entry point for the lowest model version query; forwards to the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetMinModelVersion(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetMinModelVersion(userId, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the query and returns the int straight from the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            int JALTANIAServices.IAPDLService.EndGetMinModelVersion(System.IAsyncResult result) {
                return base.Channel.EndGetMinModelVersion(result);
            }

            /// <summary>
            /// Reads the boxed int userId at index 0; the explicit interface member is reached
            /// through the cast because it is not public on the class.
            /// </summary>
            private System.IAsyncResult OnBeginGetMinModelVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetMinModelVersion(userId, callback, asyncState);
            }

            /// <summary>
            /// Boxes the int result into a one-element array; that array becomes Results for
            /// GetMinModelVersionCompleted.
            /// </summary>
            private object[] OnEndGetMinModelVersion(System.IAsyncResult result) {
                int retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetMinModelVersion(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Runs on the captured context and raises the event only when a handler is attached;
            /// errors from the End call arrive in e.Error.
            /// </summary>
            private void OnGetMinModelVersionCompleted(object state) {
                if ((this.GetMinModelVersionCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetMinModelVersionCompleted(this, new JALTANIAServices.GetMinModelVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <remarks/>
            public void GetMinModelVersionAsync(int userId) {
                // Same as passing null for userState.
                this.GetMinModelVersionAsync(userId, null);
            }

            /// <remarks/>
            public void GetMinModelVersionAsync(int userId, object userState) {
                // Each delegate is created once and reused by later calls on this client.
                if ((this.onBeginGetMinModelVersionDelegate == null)) {
                    this.onBeginGetMinModelVersionDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetMinModelVersion);
                }
                if ((this.onEndGetMinModelVersionDelegate == null)) {
                    this.onEndGetMinModelVersionDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetMinModelVersion);
                }
                if ((this.onGetMinModelVersionCompletedDelegate == null)) {
                    this.onGetMinModelVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMinModelVersionCompleted);
                }
                // Starts the call with userId boxed at slot 0; returns before the service answers.
                base.InvokeAsync(this.onBeginGetMinModelVersionDelegate, new object[] {
                            userId}, this.onEndGetMinModelVersionDelegate, this.onGetMinModelVersionCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards the highest model version query to the channel unchanged.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetMaxModelVersion(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetMaxModelVersion(userId, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the int result; must be paired with the IAsyncResult from the Begin call
            /// above.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            int JALTANIAServices.IAPDLService.EndGetMaxModelVersion(System.IAsyncResult result) {
                return base.Channel.EndGetMaxModelVersion(result);
            }

            /// <summary>
            /// Takes userId from slot 0 and starts the call; a non-int value in that slot throws on
            /// unboxing.
            /// </summary>
            private System.IAsyncResult OnBeginGetMaxModelVersion(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetMaxModelVersion(userId, callback, asyncState);
            }

            /// <summary>
            /// One-element result array so ClientBase can carry the int to the Completed event.
            /// </summary>
            private object[] OnEndGetMaxModelVersion(System.IAsyncResult result) {
                int retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetMaxModelVersion(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises GetMaxModelVersionCompleted with results, error, cancel flag and user state,
            /// or does nothing if unsubscribed.
            /// </summary>
            private void OnGetMaxModelVersionCompleted(object state) {
                if ((this.GetMaxModelVersionCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetMaxModelVersionCompleted(this, new JALTANIAServices.GetMaxModelVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <remarks/>
            public void GetMaxModelVersionAsync(int userId) {
                // Convenience overload with a null user state.
                this.GetMaxModelVersionAsync(userId, null);
            }

            /// <remarks/>
            public void GetMaxModelVersionAsync(int userId, object userState) {
                // Lazy, per-client caching of the three delegates for this operation.
                if ((this.onBeginGetMaxModelVersionDelegate == null)) {
                    this.onBeginGetMaxModelVersionDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetMaxModelVersion);
                }
                if ((this.onEndGetMaxModelVersionDelegate == null)) {
                    this.onEndGetMaxModelVersionDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetMaxModelVersion);
                }
                if ((this.onGetMaxModelVersionCompletedDelegate == null)) {
                    this.onGetMaxModelVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxModelVersionCompleted);
                }
                // userId goes into index 0, read back by OnBeginGetMaxModelVersion.
                base.InvokeAsync(this.onBeginGetMaxModelVersionDelegate, new object[] {
                            userId}, this.onEndGetMaxModelVersionDelegate, this.onGetMaxModelVersionCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Unlike the other operations this one takes no user id; only the callback and state
            /// go to the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetGlobalSettings(System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetGlobalSettings(callback, asyncState);
            }
            
            /// <summary>
            /// Returns the settings array exactly as the channel yields it.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JALTANIA.Data.DataContracts.GlobalSettingDTO[] JALTANIAServices.IAPDLService.EndGetGlobalSettings(System.IAsyncResult result) {
                return base.Channel.EndGetGlobalSettings(result);
            }

            /// <summary>
            /// Ignores inValues entirely, which is what lets GetGlobalSettingsAsync pass null
            /// instead of an argument array.
            /// </summary>
            private System.IAsyncResult OnBeginGetGlobalSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetGlobalSettings(callback, asyncState);
            }

            /// <summary>
            /// The whole GlobalSettingDTO array becomes the single element of the results array,
            /// not one element per setting: three settings still give a results array of length 1.
            /// </summary>
            private object[] OnEndGetGlobalSettings(System.IAsyncResult result) {
                JALTANIA.Data.DataContracts.GlobalSettingDTO[] retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetGlobalSettings(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises GetGlobalSettingsCompleted on the captured context only when a handler
            /// exists.
            /// </summary>
            private void OnGetGlobalSettingsCompleted(object state) {
                if ((this.GetGlobalSettingsCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetGlobalSettingsCompleted(this, new JALTANIAServices.GetGlobalSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <remarks/>
            public void GetGlobalSettingsAsync() {
                // Forwards with a null user state.
                this.GetGlobalSettingsAsync(null);
            }

            /// <remarks/>
            public void GetGlobalSettingsAsync(object userState) {
                // Caches the delegates on first call, as for the other operations.
                if ((this.onBeginGetGlobalSettingsDelegate == null)) {
                    this.onBeginGetGlobalSettingsDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetGlobalSettings);
                }
                if ((this.onEndGetGlobalSettingsDelegate == null)) {
                    this.onEndGetGlobalSettingsDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetGlobalSettings);
                }
                if ((this.onGetGlobalSettingsCompletedDelegate == null)) {
                    this.onGetGlobalSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGlobalSettingsCompleted);
                }
                // Passes null as the argument array because the operation has no parameters; this
                // is safe only as long as OnBeginGetGlobalSettings never reads inValues.
                base.InvokeAsync(this.onBeginGetGlobalSettingsDelegate, null, this.onEndGetGlobalSettingsDelegate, this.onGetGlobalSettingsCompletedDelegate, userState);
            }

            /// <summary>
            /// Forwards the metadata request to the channel; the result is a byte array.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetMetaData(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetMetaData(userId, callback, asyncState);
            }

            /// <summary>
            /// Returns the byte array from the channel as is; this client does not interpret its
            /// contents.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] JALTANIAServices.IAPDLService.EndGetMetaData(System.IAsyncResult result) {
                return base.Channel.EndGetMetaData(result);
            }

            /// <summary>
            /// Unboxes userId from slot 0 and begins the metadata call through the explicit
            /// interface member.
            /// </summary>
            private System.IAsyncResult OnBeginGetMetaData(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetMetaData(userId, callback, asyncState);
            }

            /// <summary>
            /// Wraps the byte array as the single element of the results array handed to
            /// ClientBase.
            /// </summary>
            private object[] OnEndGetMetaData(System.IAsyncResult result) {
                byte[] retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetMetaData(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises GetMetaDataCompleted if subscribed; otherwise the bytes and any error are
            /// discarded.
            /// </summary>
            private void OnGetMetaDataCompleted(object state) {
                if ((this.GetMetaDataCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetMetaDataCompleted(this, new JALTANIAServices.GetMetaDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <remarks/>
            public void GetMetaDataAsync(int userId) {
                // Convenience overload: null user state.
                this.GetMetaDataAsync(userId, null);
            }

            /// <remarks/>
            public void GetMetaDataAsync(int userId, object userState) {
                // Lazily builds and caches the delegates for the metadata call.
                if ((this.onBeginGetMetaDataDelegate == null)) {
                    this.onBeginGetMetaDataDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetMetaData);
                }
                if ((this.onEndGetMetaDataDelegate == null)) {
                    this.onEndGetMetaDataDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetMetaData);
                }
                if ((this.onGetMetaDataCompletedDelegate == null)) {
                    this.onGetMetaDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMetaDataCompleted);
                }
                // userId at index 0, matching OnBeginGetMetaData.
                base.InvokeAsync(this.onBeginGetMetaDataDelegate, new object[] {
                            userId}, this.onEndGetMetaDataDelegate, this.onGetMetaDataCompletedDelegate, userState);
            }

            /// <summary>
            /// Passes userId and both dates straight to the channel; the dates are not checked or
            /// adjusted here, so an end before a start goes to the service unchanged.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetFlightActivity(int userId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetFlightActivity(userId, startDate, endDate, callback, asyncState);
            }

            /// <summary>
            /// Returns the byte array produced by the service for the requested range.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] JALTANIAServices.IAPDLService.EndGetFlightActivity(System.IAsyncResult result) {
                return base.Channel.EndGetFlightActivity(result);
            }

            /// <summary>
            /// Reads three slots by position: userId at 0, startDate at 1, endDate at 2. For
            /// GetFlightActivityAsync(7, startDate, endDate) the array is {7, startDate, endDate};
            /// if the first two were swapped, unboxing a DateTime as int would throw
            /// InvalidCastException.
            /// </summary>
            private System.IAsyncResult OnBeginGetFlightActivity(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                System.DateTime startDate = ((System.DateTime)(inValues[1]));
                System.DateTime endDate = ((System.DateTime)(inValues[2]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetFlightActivity(userId, startDate, endDate, callback, asyncState);
            }

            /// <summary>
            /// Wraps the returned bytes as the single entry of the results array for the Completed
            /// event.
            /// </summary>
            private object[] OnEndGetFlightActivity(System.IAsyncResult result) {
                byte[] retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetFlightActivity(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises GetFlightActivityCompleted on the captured context, or does nothing when
            /// unsubscribed.
            /// </summary>
            private void OnGetFlightActivityCompleted(object state) {
                if ((this.GetFlightActivityCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetFlightActivityCompleted(this, new JALTANIAServices.GetFlightActivityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <remarks/>
            public void GetFlightActivityAsync(int userId, System.DateTime startDate, System.DateTime endDate) {
                // Forwards the three arguments with a null user state.
                this.GetFlightActivityAsync(userId, startDate, endDate, null);
            }

            /// <remarks/>
            public void GetFlightActivityAsync(int userId, System.DateTime startDate, System.DateTime endDate, object userState) {
                // Delegates for the flight activity call are created once per client and reused.
                if ((this.onBeginGetFlightActivityDelegate == null)) {
                    this.onBeginGetFlightActivityDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetFlightActivity);
                }
                if ((this.onEndGetFlightActivityDelegate == null)) {
                    this.onEndGetFlightActivityDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetFlightActivity);
                }
                if ((this.onGetFlightActivityCompletedDelegate == null)) {
                    this.onGetFlightActivityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightActivityCompleted);
                }
                // Boxes the three arguments in the order OnBeginGetFlightActivity reads them;
                // adding or moving a parameter needs the same change on both sides.
                base.InvokeAsync(this.onBeginGetFlightActivityDelegate, new object[] {
                            userId,
                            startDate,
                            endDate}, this.onEndGetFlightActivityDelegate, this.onGetFlightActivityCompletedDelegate, userState);
            }

            /// <summary>
            /// Separate service operation from GetMetaData with its own contract members, delegates
            /// and event; it forwards to the channel the same way.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetMetaDataB(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetMetaDataB(userId, callback, asyncState);
            }

            /// <summary>
            /// Returns the byte array from the channel without interpreting it.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] JALTANIAServices.IAPDLService.EndGetMetaDataB(System.IAsyncResult result) {
                return base.Channel.EndGetMetaDataB(result);
            }

            /// <summary>
            /// Takes userId from slot 0 and begins the call through the interface cast.
            /// </summary>
            private System.IAsyncResult OnBeginGetMetaDataB(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetMetaDataB(userId, callback, asyncState);
            }

            /// <summary>
            /// One-element results array carrying the returned bytes.
            /// </summary>
            private object[] OnEndGetMetaDataB(System.IAsyncResult result) {
                byte[] retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetMetaDataB(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises GetMetaDataBCompleted with the base completion data when a handler is
            /// attached.
            /// </summary>
            private void OnGetMetaDataBCompleted(object state) {
                if ((this.GetMetaDataBCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetMetaDataBCompleted(this, new JALTANIAServices.GetMetaDataBCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <remarks/>
            public void GetMetaDataBAsync(int userId) {
                // Convenience overload with a null user state.
                this.GetMetaDataBAsync(userId, null);
            }

            /// <remarks/>
            public void GetMetaDataBAsync(int userId, object userState) {
                // Caches this operation's delegates on first use.
                if ((this.onBeginGetMetaDataBDelegate == null)) {
                    this.onBeginGetMetaDataBDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetMetaDataB);
                }
                if ((this.onEndGetMetaDataBDelegate == null)) {
                    this.onEndGetMetaDataBDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetMetaDataB);
                }
                if ((this.onGetMetaDataBCompletedDelegate == null)) {
                    this.onGetMetaDataBCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMetaDataBCompleted);
                }
                // userId at index 0, as OnBeginGetMetaDataB reads it.
                base.InvokeAsync(this.onBeginGetMetaDataBDelegate, new object[] {
                            userId}, this.onEndGetMetaDataBDelegate, this.onGetMetaDataBCompletedDelegate, userState);
            }

            /// <summary>
            /// Distinct operation from GetFlightActivity; userId and both dates go to the channel
            /// unchanged.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetFlightActivityB(int userId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetFlightActivityB(userId, startDate, endDate, callback, asyncState);
            }

            /// <summary>
            /// Returns the bytes for the requested range; a faulted call throws here.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] JALTANIAServices.IAPDLService.EndGetFlightActivityB(System.IAsyncResult result) {
                return base.Channel.EndGetFlightActivityB(result);
            }

            /// <summary>
            /// Same positional layout as the non-B flight activity adapter: userId at 0, startDate
            /// at 1, endDate at 2.
            /// </summary>
            private System.IAsyncResult OnBeginGetFlightActivityB(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                System.DateTime startDate = ((System.DateTime)(inValues[1]));
                System.DateTime endDate = ((System.DateTime)(inValues[2]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetFlightActivityB(userId, startDate, endDate, callback, asyncState);
            }

            /// <summary>
            /// Wraps the returned bytes for ClientBase's completion path.
            /// </summary>
            private object[] OnEndGetFlightActivityB(System.IAsyncResult result) {
                byte[] retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetFlightActivityB(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises GetFlightActivityBCompleted only when subscribed; the error, if any, is
            /// carried in e.Error.
            /// </summary>
            private void OnGetFlightActivityBCompleted(object state) {
                if ((this.GetFlightActivityBCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetFlightActivityBCompleted(this, new JALTANIAServices.GetFlightActivityBCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <remarks/>
            public void GetFlightActivityBAsync(int userId, System.DateTime startDate, System.DateTime endDate) {
                // Forwards all three arguments to the four-argument overload with a null user
                // state.
                this.GetFlightActivityBAsync(userId, startDate, endDate, null);
            }
        }
    }
}
