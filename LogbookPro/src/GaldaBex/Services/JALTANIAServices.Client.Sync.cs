/*
 * Wraps the sync, push, purge and upload operations of the IAPDLService contract in a client proxy
 * with two calling styles. The explicit Begin/End members forward straight to the channel that
 * ClientBase builds, using the IAsyncResult pattern. Each public XxxAsync method packs its
 * arguments into an object array and passes ClientBase.InvokeAsync three cached delegates.
 * OnBeginXxx unpacks the array by fixed index and starts the call, OnEndXxx finishes it and boxes
 * the single return value into a one-element array, and OnXxxCompleted raises the matching
 * XxxCompleted event. The array order written in XxxAsync and the indices read in OnBeginXxx must
 * stay in step.
 */
namespace GaldaBex.Services
{
    public partial class JALTANIAServices {

    public partial class JALTANIAServiceClient : System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>, GaldaBex.Services.JALTANIAServices.IAPDLService
    {

        /// <summary>
        /// Ends a call started through the interface's BeginSync. The IAsyncResult must be the one
        /// that Begin call returned, and the byte array the service sends back is passed through
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] GaldaBex.Services.JALTANIAServices.IAPDLService.EndSync(System.IAsyncResult result) {
            return base.Channel.EndSync(result);
        }

        /// <summary>
        /// Runs inside InvokeAsync as the begin step of SyncAsync and reads the eight values back
        /// at indices 0 to 7, in the order SyncAsync stored them. Value-type slots such as
        /// accountId at 0 or lastSyncDateUtc at 3 are unboxed, so a slot holding another type
        /// throws InvalidCastException and a null there throws NullReferenceException. The string
        /// and byte[] slots accept null.
        /// </summary>
        private System.IAsyncResult OnBeginSync(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int accountId = ((int)(inValues[0]));
            string accountUsername = ((string)(inValues[1]));
            byte[] syncData = ((byte[])(inValues[2]));
            System.DateTime lastSyncDateUtc = ((System.DateTime)(inValues[3]));
            int appVersion = ((int)(inValues[4]));
            string deviceName = ((string)(inValues[5]));
            string misc = ((string)(inValues[6]));
            int modelVersion = ((int)(inValues[7]));
            // Casting this to IAPDLService reaches BeginSync as this client implements it. The
            // callback and asyncState come from InvokeAsync and must be passed on untouched so
            // that the later OnEndSync step receives the matching result.
            return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginSync(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, callback, asyncState);
        }

        /// <summary>
        /// Completes the Sync call and boxes the byte[] result into a one-element array, which
        /// InvokeAsync carries as Results into OnSyncCompleted. If EndSync throws, the exception
        /// does not reach the caller of SyncAsync; ClientBase reports it through the Error of the
        /// completed event args instead.
        /// </summary>
        private object[] OnEndSync(System.IAsyncResult result) {
            byte[] retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndSync(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs that ClientBase posts through the
        /// synchronization context captured when SyncAsync was called. When such a context existed,
        /// for example a UI thread, handlers run there rather than on the I/O thread.
        /// </summary>
        private void OnSyncCompleted(object state) {
            // With no SyncCompleted subscriber, the outcome, including any Error, is discarded
            // without notice.
            if ((this.SyncCompleted != null)) {
                System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged. When the
                // call failed, Results is null and Error holds the exception.
                this.SyncCompleted(this, new GaldaBex.Services.JALTANIAServices.SyncCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand that passes a null userState, so handlers cannot tell apart overlapping calls
        /// started this way.
        /// </summary>
        public void SyncAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion) {
            this.SyncAsync(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, null);
        }

        /// <summary>
        /// The three delegates are created on first use and then stored in the instance fields.
        /// Each later SyncAsync call on this client reuses the same instances instead of allocating
        /// new ones.
        /// </summary>
        public void SyncAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, object userState) {
            if ((this.onBeginSyncDelegate == null)) {
                this.onBeginSyncDelegate = new BeginOperationDelegate(this.OnBeginSync);
            }
            if ((this.onEndSyncDelegate == null)) {
                this.onEndSyncDelegate = new EndOperationDelegate(this.OnEndSync);
            }
            if ((this.onSyncCompletedDelegate == null)) {
                this.onSyncCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncCompleted);
            }
            // The array order is the contract with OnBeginSync: accountId at 0, accountUsername at
            // 1, syncData at 2, lastSyncDateUtc at 3, and so on up to modelVersion at 7. Inserting
            // a value here without shifting the reads there makes the DateTime cast at index 3
            // fail, or silently swaps strings such as deviceName at 5 and misc at 6. SyncAsync
            // returns once the call is started; the result arrives only through SyncCompleted.
            base.InvokeAsync(this.onBeginSyncDelegate, new object[] {
                        accountId,
                        accountUsername,
                        syncData,
                        lastSyncDateUtc,
                        appVersion,
                        deviceName,
                        misc,
                        modelVersion}, this.onEndSyncDelegate, this.onSyncCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts SyncEx directly on the channel. The callback and asyncState are handed through so
        /// the channel calls back when the reply arrives, and the returned IAsyncResult is what
        /// EndSyncEx needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginSyncEx(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncEx(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, callback, asyncState);
        }

        /// <summary>
        /// Pairs with BeginSyncEx. Calling it before the operation finishes blocks until the reply
        /// or a fault arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] GaldaBex.Services.JALTANIAServices.IAPDLService.EndSyncEx(System.IAsyncResult result) {
            return base.Channel.EndSyncEx(result);
        }

        /// <summary>
        /// Unpacks the same values as OnBeginSync plus deviceToken at index 8, nine slots in all.
        /// SyncExAsync must store them in exactly this order.
        /// </summary>
        private System.IAsyncResult OnBeginSyncEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int accountId = ((int)(inValues[0]));
            string accountUsername = ((string)(inValues[1]));
            byte[] syncData = ((byte[])(inValues[2]));
            System.DateTime lastSyncDateUtc = ((System.DateTime)(inValues[3]));
            int appVersion = ((int)(inValues[4]));
            string deviceName = ((string)(inValues[5]));
            string misc = ((string)(inValues[6]));
            int modelVersion = ((int)(inValues[7]));
            string deviceToken = ((string)(inValues[8]));
            return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginSyncEx(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, callback, asyncState);
        }

        /// <summary>
        /// Boxes the byte[] reply at index 0 of the Results array that SyncExCompletedEventArgs
        /// receives.
        /// </summary>
        private object[] OnEndSyncEx(System.IAsyncResult result) {
            byte[] retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndSyncEx(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Routes the finished SyncEx call to its event. A faulted or failed call still arrives
        /// here, with Error set.
        /// </summary>
        private void OnSyncExCompleted(object state) {
            if ((this.SyncExCompleted != null)) {
                System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncExCompleted(this, new GaldaBex.Services.JALTANIAServices.SyncExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes null as userState to the full overload below.
        /// </summary>
        public void SyncExAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken) {
            this.SyncExAsync(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, null);
        }

        /// <summary>
        /// Keeps its own trio of cached delegates, separate from Sync's, because the begin, end and
        /// completed steps differ for each operation.
        /// </summary>
        public void SyncExAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, object userState) {
            if ((this.onBeginSyncExDelegate == null)) {
                this.onBeginSyncExDelegate = new BeginOperationDelegate(this.OnBeginSyncEx);
            }
            if ((this.onEndSyncExDelegate == null)) {
                this.onEndSyncExDelegate = new EndOperationDelegate(this.OnEndSyncEx);
            }
            if ((this.onSyncExCompletedDelegate == null)) {
                this.onSyncExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncExCompleted);
            }
            // Nine values, with deviceToken last at index 8, matching the reads in OnBeginSyncEx.
            base.InvokeAsync(this.onBeginSyncExDelegate, new object[] {
                        accountId,
                        accountUsername,
                        syncData,
                        lastSyncDateUtc,
                        appVersion,
                        deviceName,
                        misc,
                        modelVersion,
                        deviceToken}, this.onEndSyncExDelegate, this.onSyncExCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the eleven operation arguments, plus the callback and state, unchanged to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginSynchronize(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSynchronize(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, callback, asyncState);
        }

        /// <summary>
        /// Returns the byte[] reply of Synchronize. Any fault or communication error the channel
        /// raises surfaces from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] GaldaBex.Services.JALTANIAServices.IAPDLService.EndSynchronize(System.IAsyncResult result) {
            return base.Channel.EndSynchronize(result);
        }

        /// <summary>
        /// Eleven slots: the nine of SyncEx, then appId at 9 and hwCode at 10. appId is unboxed as
        /// int, so a null there throws NullReferenceException in the begin step, which ClientBase
        /// reports through the completed event's Error.
        /// </summary>
        private System.IAsyncResult OnBeginSynchronize(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int accountId = ((int)(inValues[0]));
            string accountUsername = ((string)(inValues[1]));
            byte[] syncData = ((byte[])(inValues[2]));
            System.DateTime lastSyncDateUtc = ((System.DateTime)(inValues[3]));
            int appVersion = ((int)(inValues[4]));
            string deviceName = ((string)(inValues[5]));
            string misc = ((string)(inValues[6]));
            int modelVersion = ((int)(inValues[7]));
            string deviceToken = ((string)(inValues[8]));
            int appId = ((int)(inValues[9]));
            string hwCode = ((string)(inValues[10]));
            // The callback and asyncState here belong to InvokeAsync, not to the caller. The
            // caller's userState travels separately and comes back as UserState in the completed
            // event.
            return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginSynchronize(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply so that Results[0] holds the byte[] for SynchronizeCompletedEventArgs.
        /// </summary>
        private object[] OnEndSynchronize(System.IAsyncResult result) {
            byte[] retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndSynchronize(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The cast relies on ClientBase passing InvokeAsyncCompletedEventArgs as the state of this
        /// callback; any other caller passing a different object would get InvalidCastException.
        /// </summary>
        private void OnSynchronizeCompleted(object state) {
            if ((this.SynchronizeCompleted != null)) {
                System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                this.SynchronizeCompleted(this, new GaldaBex.Services.JALTANIAServices.SynchronizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void SynchronizeAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode) {
            this.SynchronizeAsync(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, null);
        }

        /// <summary>
        /// After the first call the null checks are false, and the stored delegates are reused.
        /// </summary>
        public void SynchronizeAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, object userState) {
            if ((this.onBeginSynchronizeDelegate == null)) {
                this.onBeginSynchronizeDelegate = new BeginOperationDelegate(this.OnBeginSynchronize);
            }
            if ((this.onEndSynchronizeDelegate == null)) {
                this.onEndSynchronizeDelegate = new EndOperationDelegate(this.OnEndSynchronize);
            }
            if ((this.onSynchronizeCompletedDelegate == null)) {
                this.onSynchronizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSynchronizeCompleted);
            }
            // Eleven values in the order OnBeginSynchronize reads them, ending with appId at 9 and
            // hwCode at 10.
            base.InvokeAsync(this.onBeginSynchronizeDelegate, new object[] {
                        accountId,
                        accountUsername,
                        syncData,
                        lastSyncDateUtc,
                        appVersion,
                        deviceName,
                        misc,
                        modelVersion,
                        deviceToken,
                        appId,
                        hwCode}, this.onEndSynchronizeDelegate, this.onSynchronizeCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the same arguments as BeginSynchronize, with devId added before the callback.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginSynchronizeEx(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSynchronizeEx(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, devId, callback, asyncState);
        }

        /// <summary>
        /// Completes SynchronizeEx. The IAsyncResult must come from BeginSynchronizeEx, not from
        /// another Begin method of this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] GaldaBex.Services.JALTANIAServices.IAPDLService.EndSynchronizeEx(System.IAsyncResult result) {
            return base.Channel.EndSynchronizeEx(result);
        }

        /// <summary>
        /// Twelve slots: the eleven of Synchronize, then devId at index 11. A string slot casts
        /// null without error, so a null devId passes through to the service as null.
        /// </summary>
        private System.IAsyncResult OnBeginSynchronizeEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int accountId = ((int)(inValues[0]));
            string accountUsername = ((string)(inValues[1]));
            byte[] syncData = ((byte[])(inValues[2]));
            System.DateTime lastSyncDateUtc = ((System.DateTime)(inValues[3]));
            int appVersion = ((int)(inValues[4]));
            string deviceName = ((string)(inValues[5]));
            string misc = ((string)(inValues[6]));
            int modelVersion = ((int)(inValues[7]));
            string deviceToken = ((string)(inValues[8]));
            int appId = ((int)(inValues[9]));
            string hwCode = ((string)(inValues[10]));
            string devId = ((string)(inValues[11]));
            return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginSynchronizeEx(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, devId, callback, asyncState);
        }

        /// <summary>
        /// Builds a one-element result array holding the byte[] reply.
        /// </summary>
        private object[] OnEndSynchronizeEx(System.IAsyncResult result) {
            byte[] retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndSynchronizeEx(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Drops the outcome if nobody subscribed to SynchronizeExCompleted. Subscribe before
        /// calling SynchronizeExAsync, since the completion can be posted as soon as the reply
        /// arrives.
        /// </summary>
        private void OnSynchronizeExCompleted(object state) {
            if ((this.SynchronizeExCompleted != null)) {
                System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                this.SynchronizeExCompleted(this, new GaldaBex.Services.JALTANIAServices.SynchronizeExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards to the full overload with a null state.
        /// </summary>
        public void SynchronizeExAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId) {
            this.SynchronizeExAsync(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, devId, null);
        }

        /// <summary>
        /// Builds and caches the SynchronizeEx delegates on first use.
        /// </summary>
        public void SynchronizeExAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, object userState) {
            if ((this.onBeginSynchronizeExDelegate == null)) {
                this.onBeginSynchronizeExDelegate = new BeginOperationDelegate(this.OnBeginSynchronizeEx);
            }
            if ((this.onEndSynchronizeExDelegate == null)) {
                this.onEndSynchronizeExDelegate = new EndOperationDelegate(this.OnEndSynchronizeEx);
            }
            if ((this.onSynchronizeExCompletedDelegate == null)) {
                this.onSynchronizeExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSynchronizeExCompleted);
            }
            // Twelve entries, with devId last at index 11, kept in step with OnBeginSynchronizeEx.
            base.InvokeAsync(this.onBeginSynchronizeExDelegate, new object[] {
                        accountId,
                        accountUsername,
                        syncData,
                        lastSyncDateUtc,
                        appVersion,
                        deviceName,
                        misc,
                        modelVersion,
                        deviceToken,
                        appId,
                        hwCode,
                        devId}, this.onEndSynchronizeExDelegate, this.onSynchronizeExCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends fourteen operation arguments to the channel unchanged, adding the isDev and
        /// skipNotifications flags after devId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginSynchronizePN(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, bool isDev, bool skipNotifications, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSynchronizePN(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, devId, isDev, skipNotifications, callback, asyncState);
        }

        /// <summary>
        /// Returns the byte[] reply. Faults raised by the service surface from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] GaldaBex.Services.JALTANIAServices.IAPDLService.EndSynchronizePN(System.IAsyncResult result) {
            return base.Channel.EndSynchronizePN(result);
        }

        /// <summary>
        /// Fourteen slots, with isDev at 12 and skipNotifications at 13 unboxed as bool. For
        /// example, storing the two flags in reverse order in SynchronizePNAsync would not fail any
        /// cast, because both are bool, and each flag would be sent in the other's place.
        /// </summary>
        private System.IAsyncResult OnBeginSynchronizePN(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int accountId = ((int)(inValues[0]));
            string accountUsername = ((string)(inValues[1]));
            byte[] syncData = ((byte[])(inValues[2]));
            System.DateTime lastSyncDateUtc = ((System.DateTime)(inValues[3]));
            int appVersion = ((int)(inValues[4]));
            string deviceName = ((string)(inValues[5]));
            string misc = ((string)(inValues[6]));
            int modelVersion = ((int)(inValues[7]));
            string deviceToken = ((string)(inValues[8]));
            int appId = ((int)(inValues[9]));
            string hwCode = ((string)(inValues[10]));
            string devId = ((string)(inValues[11]));
            bool isDev = ((bool)(inValues[12]));
            bool skipNotifications = ((bool)(inValues[13]));
            return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginSynchronizePN(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, devId, isDev, skipNotifications, callback, asyncState);
        }

        /// <summary>
        /// Boxes the single byte[] reply for SynchronizePNCompletedEventArgs.
        /// </summary>
        private object[] OnEndSynchronizePN(System.IAsyncResult result) {
            byte[] retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndSynchronizePN(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Copies the four completion fields into SynchronizePNCompletedEventArgs and raises the
        /// event on the captured context.
        /// </summary>
        private void OnSynchronizePNCompleted(object state) {
            if ((this.SynchronizePNCompleted != null)) {
                System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                this.SynchronizePNCompleted(this, new GaldaBex.Services.JALTANIAServices.SynchronizePNCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void SynchronizePNAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, bool isDev, bool skipNotifications) {
            this.SynchronizePNAsync(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, devId, isDev, skipNotifications, null);
        }

        /// <summary>
        /// The SynchronizePN delegate fields are filled on the first call and kept for the client's
        /// lifetime.
        /// </summary>
        public void SynchronizePNAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, bool isDev, bool skipNotifications, object userState) {
            if ((this.onBeginSynchronizePNDelegate == null)) {
                this.onBeginSynchronizePNDelegate = new BeginOperationDelegate(this.OnBeginSynchronizePN);
            }
            if ((this.onEndSynchronizePNDelegate == null)) {
                this.onEndSynchronizePNDelegate = new EndOperationDelegate(this.OnEndSynchronizePN);
            }
            if ((this.onSynchronizePNCompletedDelegate == null)) {
                this.onSynchronizePNCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSynchronizePNCompleted);
            }
            // Uses the same fourteen-value layout as OnBeginSynchronizePN, with the two flags
            // last.
            base.InvokeAsync(this.onBeginSynchronizePNDelegate, new object[] {
                        accountId,
                        accountUsername,
                        syncData,
                        lastSyncDateUtc,
                        appVersion,
                        deviceName,
                        misc,
                        modelVersion,
                        deviceToken,
                        appId,
                        hwCode,
                        devId,
                        isDev,
                        skipNotifications}, this.onEndSynchronizePNDelegate, this.onSynchronizePNCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same fourteen arguments as BeginSynchronizePN but invokes the channel's
        /// BeginSyncB, a distinct operation of the contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginSyncB(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, bool isDev, bool skipNotifications, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncB(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, devId, isDev, skipNotifications, callback, asyncState);
        }

        /// <summary>
        /// Completes SyncB only and must receive the IAsyncResult that BeginSyncB returned, even
        /// though BeginSynchronizePN's result has the same type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] GaldaBex.Services.JALTANIAServices.IAPDLService.EndSyncB(System.IAsyncResult result) {
            return base.Channel.EndSyncB(result);
        }

        /// <summary>
        /// Uses the same index layout as OnBeginSynchronizePN: slots 0 to 11 as there, isDev at 12
        /// and skipNotifications at 13.
        /// </summary>
        private System.IAsyncResult OnBeginSyncB(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int accountId = ((int)(inValues[0]));
            string accountUsername = ((string)(inValues[1]));
            byte[] syncData = ((byte[])(inValues[2]));
            System.DateTime lastSyncDateUtc = ((System.DateTime)(inValues[3]));
            int appVersion = ((int)(inValues[4]));
            string deviceName = ((string)(inValues[5]));
            string misc = ((string)(inValues[6]));
            int modelVersion = ((int)(inValues[7]));
            string deviceToken = ((string)(inValues[8]));
            int appId = ((int)(inValues[9]));
            string hwCode = ((string)(inValues[10]));
            string devId = ((string)(inValues[11]));
            bool isDev = ((bool)(inValues[12]));
            bool skipNotifications = ((bool)(inValues[13]));
            // Dispatches through the interface to BeginSyncB, not BeginSynchronizePN. The two
            // begin wrappers differ only in this call.
            return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginSyncB(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, devId, isDev, skipNotifications, callback, asyncState);
        }

        /// <summary>
        /// Wraps the byte[] reply at index 0.
        /// </summary>
        private object[] OnEndSyncB(System.IAsyncResult result) {
            byte[] retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndSyncB(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SyncBCompleted, which is separate from SynchronizePNCompleted, so a handler on
        /// one never sees the other's replies.
        /// </summary>
        private void OnSyncBCompleted(object state) {
            if ((this.SyncBCompleted != null)) {
                System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                this.SyncBCompleted(this, new GaldaBex.Services.JALTANIAServices.SyncBCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SyncBAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, bool isDev, bool skipNotifications) {
            this.SyncBAsync(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, appId, hwCode, devId, isDev, skipNotifications, null);
        }

        /// <summary>
        /// Uses its own three delegate fields, kept apart from those of SynchronizePN.
        /// </summary>
        public void SyncBAsync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, bool isDev, bool skipNotifications, object userState) {
            if ((this.onBeginSyncBDelegate == null)) {
                this.onBeginSyncBDelegate = new BeginOperationDelegate(this.OnBeginSyncB);
            }
            if ((this.onEndSyncBDelegate == null)) {
                this.onEndSyncBDelegate = new EndOperationDelegate(this.OnEndSyncB);
            }
            if ((this.onSyncBCompletedDelegate == null)) {
                this.onSyncBCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncBCompleted);
            }
            // Fourteen values in the same order that OnBeginSyncB reads them.
            base.InvokeAsync(this.onBeginSyncBDelegate, new object[] {
                        accountId,
                        accountUsername,
                        syncData,
                        lastSyncDateUtc,
                        appVersion,
                        deviceName,
                        misc,
                        modelVersion,
                        deviceToken,
                        appId,
                        hwCode,
                        devId,
                        isDev,
                        skipNotifications}, this.onEndSyncBDelegate, this.onSyncBCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same first nine parameters as SyncEx, with pushData in the byte[] slot; only
        /// the reply type differs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginPushAll(int accountId, string accountUsername, byte[] pushData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPushAll(accountId, accountUsername, pushData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, callback, asyncState);
        }

        /// <summary>
        /// Returns a bool rather than byte data.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool GaldaBex.Services.JALTANIAServices.IAPDLService.EndPushAll(System.IAsyncResult result) {
            return base.Channel.EndPushAll(result);
        }

        /// <summary>
        /// Nine slots as in OnBeginSyncEx, with pushData at index 2 and deviceToken at 8.
        /// </summary>
        private System.IAsyncResult OnBeginPushAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int accountId = ((int)(inValues[0]));
            string accountUsername = ((string)(inValues[1]));
            byte[] pushData = ((byte[])(inValues[2]));
            System.DateTime lastSyncDateUtc = ((System.DateTime)(inValues[3]));
            int appVersion = ((int)(inValues[4]));
            string deviceName = ((string)(inValues[5]));
            string misc = ((string)(inValues[6]));
            int modelVersion = ((int)(inValues[7]));
            string deviceToken = ((string)(inValues[8]));
            return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginPushAll(accountId, accountUsername, pushData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, callback, asyncState);
        }

        /// <summary>
        /// The bool reply is boxed into the one-element array, so PushAllCompletedEventArgs
        /// receives a boxed bool at Results[0]. When the call fails, Results is null rather than
        /// holding false.
        /// </summary>
        private object[] OnEndPushAll(System.IAsyncResult result) {
            bool retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndPushAll(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises PushAllCompleted with the copied completion fields.
        /// </summary>
        private void OnPushAllCompleted(object state) {
            if ((this.PushAllCompleted != null)) {
                System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                this.PushAllCompleted(this, new GaldaBex.Services.JALTANIAServices.PushAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null state.
        /// </summary>
        public void PushAllAsync(int accountId, string accountUsername, byte[] pushData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken) {
            this.PushAllAsync(accountId, accountUsername, pushData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, deviceToken, null);
        }

        /// <summary>
        /// Creates and caches the PushAll delegates on first use.
        /// </summary>
        public void PushAllAsync(int accountId, string accountUsername, byte[] pushData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, object userState) {
            if ((this.onBeginPushAllDelegate == null)) {
                this.onBeginPushAllDelegate = new BeginOperationDelegate(this.OnBeginPushAll);
            }
            if ((this.onEndPushAllDelegate == null)) {
                this.onEndPushAllDelegate = new EndOperationDelegate(this.OnEndPushAll);
            }
            if ((this.onPushAllCompletedDelegate == null)) {
                this.onPushAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushAllCompleted);
            }
            // Nine values matching the indices read by OnBeginPushAll.
            base.InvokeAsync(this.onBeginPushAllDelegate, new object[] {
                        accountId,
                        accountUsername,
                        pushData,
                        lastSyncDateUtc,
                        appVersion,
                        deviceName,
                        misc,
                        modelVersion,
                        deviceToken}, this.onEndPushAllDelegate, this.onPushAllCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only three operation arguments, the account id, username and authCode, followed by
        /// the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginPurgeForUserId(int accountId, string accountUsername, string authCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPurgeForUserId(accountId, accountUsername, authCode, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool reply of the purge call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool GaldaBex.Services.JALTANIAServices.IAPDLService.EndPurgeForUserId(System.IAsyncResult result) {
            return base.Channel.EndPurgeForUserId(result);
        }

        /// <summary>
        /// Three slots: accountId unboxed at 0, accountUsername at 1 and authCode at 2. Both
        /// strings may be null.
        /// </summary>
        private System.IAsyncResult OnBeginPurgeForUserId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int accountId = ((int)(inValues[0]));
            string accountUsername = ((string)(inValues[1]));
            string authCode = ((string)(inValues[2]));
            return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginPurgeForUserId(accountId, accountUsername, authCode, callback, asyncState);
        }

        /// <summary>
        /// Boxes the bool reply into the Results array.
        /// </summary>
        private object[] OnEndPurgeForUserId(System.IAsyncResult result) {
            bool retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndPurgeForUserId(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises PurgeForUserIdCompleted; without a subscriber, the outcome is never observed.
        /// </summary>
        private void OnPurgeForUserIdCompleted(object state) {
            if ((this.PurgeForUserIdCompleted != null)) {
                System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                this.PurgeForUserIdCompleted(this, new GaldaBex.Services.JALTANIAServices.PurgeForUserIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null state.
        /// </summary>
        public void PurgeForUserIdAsync(int accountId, string accountUsername, string authCode) {
            this.PurgeForUserIdAsync(accountId, accountUsername, authCode, null);
        }

        /// <summary>
        /// Reuses the cached PurgeForUserId delegates after the first call.
        /// </summary>
        public void PurgeForUserIdAsync(int accountId, string accountUsername, string authCode, object userState) {
            if ((this.onBeginPurgeForUserIdDelegate == null)) {
                this.onBeginPurgeForUserIdDelegate = new BeginOperationDelegate(this.OnBeginPurgeForUserId);
            }
            if ((this.onEndPurgeForUserIdDelegate == null)) {
                this.onEndPurgeForUserIdDelegate = new EndOperationDelegate(this.OnEndPurgeForUserId);
            }
            if ((this.onPurgeForUserIdCompletedDelegate == null)) {
                this.onPurgeForUserIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPurgeForUserIdCompleted);
            }
            // Three-element array. Swapping accountUsername and authCode would still pass the
            // casts in OnBeginPurgeForUserId, because both are strings.
            base.InvokeAsync(this.onBeginPurgeForUserIdDelegate, new object[] {
                        accountId,
                        accountUsername,
                        authCode}, this.onEndPurgeForUserIdDelegate, this.onPurgeForUserIdCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the two string arguments, with the callback and state, to the channel's
        /// BeginProcessUpload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginProcessUpload(string uploadedFilename, string binaryCatalogId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProcessUpload(uploadedFilename, binaryCatalogId, callback, asyncState);
        }

        /// <summary>
        /// Returns the BinaryTransferResponse data contract from the channel as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JALTANIA.Data.DataContracts.BinaryTransferResponse GaldaBex.Services.JALTANIAServices.IAPDLService.EndProcessUpload(System.IAsyncResult result) {
            return base.Channel.EndProcessUpload(result);
        }
    }
    }
}
