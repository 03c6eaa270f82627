/*
 * Lets callers start each remote operation of a WCF service contract without blocking and get the
 * outcome later through a matching Completed event. A full operation chains four steps: the public
 * XAsync method packs its arguments into an object array and passes three cached delegates to
 * ClientBase.InvokeAsync; OnBeginX unpacks that array by position and calls the explicit interface
 * Begin method, which forwards to the channel; OnEndX calls End and wraps any reply in an object
 * array; OnXCompleted turns the base class's completion data into typed event args and raises the
 * event. The delegate fields are shared per-instance state, created on first use and reused on
 * later calls. Operations with no reply return null from the end step and raise plain
 * AsyncCompletedEventArgs.
 */
namespace GaldaBex.Services {
    public partial class JALTANIAServices {
        public partial class JALTANIAServiceClient : System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>, GaldaBex.Services.JALTANIAServices.IAPDLService {
            /// <summary>
            /// InvokeAsync posts this callback through the AsyncOperation it creates, so it runs on
            /// the synchronization context that was current when GetReportAsync was called, such as
            /// a UI thread. If nothing is subscribed to GetReportCompleted, the completion is
            /// dropped, and any error with it.
            /// </summary>
            private void OnGetReportCompleted(object state) {
                if ((this.GetReportCompleted != null)) {
                    // The cast holds because this method is bound only as the SendOrPostCallback
                    // in GetReportAsync, and InvokeAsync always hands that callback its own
                    // InvokeAsyncCompletedEventArgs as state.
                    System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    // Results, Error, Cancelled and UserState pass through unchanged, so a handler
                    // matches this completion to its request through UserState and should check
                    // Error before using the reply.
                    this.GetReportCompleted(this, new GaldaBex.Services.JALTANIAServices.GetReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Passes a null userState, so completions from several concurrent calls made through
            /// this overload can't be told apart by UserState.
            /// </summary>
            public void GetReportAsync(int userId, int reportId, string meta) {
                this.GetReportAsync(userId, reportId, meta, null);
            }
            
            /// <summary>
            /// Each delegate is built only when its field is still null and is then kept, so
            /// repeated calls reuse the same three instances rather than allocating new ones every
            /// time.
            /// </summary>
            public void GetReportAsync(int userId, int reportId, string meta, object userState) {
                if ((this.onBeginGetReportDelegate == null)) {
                    this.onBeginGetReportDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetReport);
                }
                if ((this.onEndGetReportDelegate == null)) {
                    this.onEndGetReportDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetReport);
                }
                if ((this.onGetReportCompletedDelegate == null)) {
                    this.onGetReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReportCompleted);
                }
                // InvokeAsync returns at once; the begin delegate receives this array as inValues,
                // the end delegate's returned array becomes e.Results, and userState comes back
                // unchanged in the completion.
                base.InvokeAsync(this.onBeginGetReportDelegate, new object[] {
                            userId,
                            reportId,
                            meta}, this.onEndGetReportDelegate, this.onGetReportCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Implemented explicitly, so it can be called only through an IAPDLService reference;
            /// the Advanced browsable state hides it from default IntelliSense lists, while
            /// UploadBinaryAsync wraps it for event-based callers.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginUploadBinary(int userId, string binaryId, byte[] binaryItem, System.AsyncCallback callback, object asyncState) {
                // Forwards straight to the channel proxy; callback and asyncState travel with the
                // request and come back on the IAsyncResult that EndUploadBinary must receive.
                return base.Channel.BeginUploadBinary(userId, binaryId, binaryItem, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.JALTANIAServices.IAPDLService.EndUploadBinary(System.IAsyncResult result) {
                // Needs the same IAsyncResult that BeginUploadBinary returned; a service fault is
                // thrown here, and when this runs on the InvokeAsync path the base class catches
                // it and reports it through e.Error instead.
                return base.Channel.EndUploadBinary(result);
            }
            
            /// <summary>
            /// Reads the array built in UploadBinaryAsync by position: index 0 userId, 1 binaryId,
            /// 2 binaryItem. The cast of this to IAPDLService is required because BeginUploadBinary
            /// is an explicit interface member and can't be called on the class directly.
            /// </summary>
            private System.IAsyncResult OnBeginUploadBinary(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // Unboxes the int packed at index 0; any other type in that slot throws
                // InvalidCastException, which is why the packing order in UploadBinaryAsync must
                // match these indexes.
                int userId = ((int)(inValues[0]));
                string binaryId = ((string)(inValues[1]));
                // A null reference passes a reference cast unchanged, so a null binaryItem goes on
                // to the channel as null instead of failing here.
                byte[] binaryItem = ((byte[])(inValues[2]));
                return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginUploadBinary(userId, binaryId, binaryItem, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the single bool reply in a one-element array that InvokeAsync hands to the
            /// completion as e.Results; a true reply, for example, becomes Results = { true }.
            /// </summary>
            private object[] OnEndUploadBinary(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndUploadBinary(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises UploadBinaryCompleted with the reply array, error, cancel flag and caller
            /// token; with no subscriber the success flag returned by the service is lost.
            /// </summary>
            private void OnUploadBinaryCompleted(object state) {
                if ((this.UploadBinaryCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.UploadBinaryCompleted(this, new GaldaBex.Services.JALTANIAServices.UploadBinaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Same as the four-argument overload with a null userState.
            /// </summary>
            public void UploadBinaryAsync(int userId, string binaryId, byte[] binaryItem) {
                this.UploadBinaryAsync(userId, binaryId, binaryItem, null);
            }
            
            /// <summary>
            /// Upload keeps its own begin, end and completed delegate fields, separate from the
            /// other operations', so each operation's completion goes only to its own event.
            /// </summary>
            public void UploadBinaryAsync(int userId, string binaryId, byte[] binaryItem, object userState) {
                if ((this.onBeginUploadBinaryDelegate == null)) {
                    this.onBeginUploadBinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginUploadBinary);
                }
                if ((this.onEndUploadBinaryDelegate == null)) {
                    this.onEndUploadBinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndUploadBinary);
                }
                if ((this.onUploadBinaryCompletedDelegate == null)) {
                    this.onUploadBinaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadBinaryCompleted);
                }
                // Packs userId, binaryId and binaryItem in the order OnBeginUploadBinary reads
                // them; the outcome comes only through UploadBinaryCompleted, so a handler should
                // be attached before this call.
                base.InvokeAsync(this.onBeginUploadBinaryDelegate, new object[] {
                            userId,
                            binaryId,
                            binaryItem}, this.onEndUploadBinaryDelegate, this.onUploadBinaryCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginDownloadBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState) {
                // Passes the request to the channel unchanged; the channel proxy does the sending
                // and the async bookkeeping.
                return base.Channel.BeginDownloadBinary(userId, binaryId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] GaldaBex.Services.JALTANIAServices.IAPDLService.EndDownloadBinary(System.IAsyncResult result) {
                // Returns the downloaded binary as one byte array, so the whole item is held in
                // memory at once when the reply is read.
                return base.Channel.EndDownloadBinary(result);
            }
            
            /// <summary>
            /// Download has two inputs only, index 0 userId and index 1 binaryId; a longer array
            /// would have its extra slots ignored here.
            /// </summary>
            private System.IAsyncResult OnBeginDownloadBinary(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                string binaryId = ((string)(inValues[1]));
                return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginDownloadBinary(userId, binaryId, callback, asyncState);
            }
            
            private object[] OnEndDownloadBinary(System.IAsyncResult result) {
                // The byte array becomes element 0 of e.Results; a null reply is passed on as a
                // null element rather than turned into an empty array.
                byte[] retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndDownloadBinary(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Builds DownloadBinaryCompletedEventArgs from the base completion data; if the call
            /// failed, e.Error is set and the reply array carries no usable bytes.
            /// </summary>
            private void OnDownloadBinaryCompleted(object state) {
                if ((this.DownloadBinaryCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.DownloadBinaryCompleted(this, new GaldaBex.Services.JALTANIAServices.DownloadBinaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Same as the three-argument overload with a null userState.
            /// </summary>
            public void DownloadBinaryAsync(int userId, string binaryId) {
                this.DownloadBinaryAsync(userId, binaryId, null);
            }
            
            /// <summary>
            /// The three download delegates are created on the first call and stored, so later
            /// downloads on this client reuse them.
            /// </summary>
            public void DownloadBinaryAsync(int userId, string binaryId, object userState) {
                if ((this.onBeginDownloadBinaryDelegate == null)) {
                    this.onBeginDownloadBinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginDownloadBinary);
                }
                if ((this.onEndDownloadBinaryDelegate == null)) {
                    this.onEndDownloadBinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndDownloadBinary);
                }
                if ((this.onDownloadBinaryCompletedDelegate == null)) {
                    this.onDownloadBinaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadBinaryCompleted);
                }
                // The array holds userId then binaryId, matching the indexes OnBeginDownloadBinary
                // reads.
                base.InvokeAsync(this.onBeginDownloadBinaryDelegate, new object[] {
                            userId,
                            binaryId}, this.onEndDownloadBinaryDelegate, this.onDownloadBinaryCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginStageBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState) {
                // Forwards the stage request to the channel; the string reply is read later by
                // EndStageBinary.
                return base.Channel.BeginStageBinary(userId, binaryId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string GaldaBex.Services.JALTANIAServices.IAPDLService.EndStageBinary(System.IAsyncResult result) {
                // Gives back the string the service returns for the staged binary, or throws when
                // the service faults.
                return base.Channel.EndStageBinary(result);
            }
            
            /// <summary>
            /// Unpacks index 0 as userId and index 1 as binaryId, the same layout the download and
            /// remove-staged handlers use.
            /// </summary>
            private System.IAsyncResult OnBeginStageBinary(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                string binaryId = ((string)(inValues[1]));
                return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginStageBinary(userId, binaryId, callback, asyncState);
            }
            
            private object[] OnEndStageBinary(System.IAsyncResult result) {
                // The string reply becomes Results = { reply }; a null reply is kept as a null
                // element.
                string retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndStageBinary(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises StageBinaryCompleted only when a handler is attached; the reply, error,
            /// cancel flag and token are carried over as they came from InvokeAsync.
            /// </summary>
            private void OnStageBinaryCompleted(object state) {
                if ((this.StageBinaryCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.StageBinaryCompleted(this, new GaldaBex.Services.JALTANIAServices.StageBinaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Same as the three-argument overload with a null userState.
            /// </summary>
            public void StageBinaryAsync(int userId, string binaryId) {
                this.StageBinaryAsync(userId, binaryId, null);
            }
            
            /// <summary>
            /// Lazily creates and caches the stage delegates, then starts the call.
            /// </summary>
            public void StageBinaryAsync(int userId, string binaryId, object userState) {
                if ((this.onBeginStageBinaryDelegate == null)) {
                    this.onBeginStageBinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginStageBinary);
                }
                if ((this.onEndStageBinaryDelegate == null)) {
                    this.onEndStageBinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndStageBinary);
                }
                if ((this.onStageBinaryCompletedDelegate == null)) {
                    this.onStageBinaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStageBinaryCompleted);
                }
                // Packs userId and binaryId in the order OnBeginStageBinary unpacks them.
                base.InvokeAsync(this.onBeginStageBinaryDelegate, new object[] {
                            userId,
                            binaryId}, this.onEndStageBinaryDelegate, this.onStageBinaryCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginRemoveStagedBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState) {
                // Forwards the request to the channel; this operation has no reply value, but its
                // IAsyncResult still has to be ended.
                return base.Channel.BeginRemoveStagedBinary(userId, binaryId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            void GaldaBex.Services.JALTANIAServices.IAPDLService.EndRemoveStagedBinary(System.IAsyncResult result) {
                // Returns nothing, yet must still be called to finish the call and surface any
                // fault from the service as an exception.
                base.Channel.EndRemoveStagedBinary(result);
            }
            
            /// <summary>
            /// Reads index 0 as userId and index 1 as binaryId from the array built in
            /// RemoveStagedBinaryAsync.
            /// </summary>
            private System.IAsyncResult OnBeginRemoveStagedBinary(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                string binaryId = ((string)(inValues[1]));
                return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginRemoveStagedBinary(userId, binaryId, callback, asyncState);
            }
            
            private object[] OnEndRemoveStagedBinary(System.IAsyncResult result) {
                ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndRemoveStagedBinary(result);
                // Returns null instead of an array because there is no reply; the completion then
                // has no Results to read.
                return null;
            }
            
            /// <summary>
            /// Without a reply, this raises plain AsyncCompletedEventArgs, which carry only Error,
            /// Cancelled and UserState, so success shows as a null Error.
            /// </summary>
            private void OnRemoveStagedBinaryCompleted(object state) {
                if ((this.RemoveStagedBinaryCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    // Results is left out on purpose since OnEndRemoveStagedBinary returns null; a
                    // handler learns of failure only from e.Error.
                    this.RemoveStagedBinaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Same as the three-argument overload with a null userState.
            /// </summary>
            public void RemoveStagedBinaryAsync(int userId, string binaryId) {
                this.RemoveStagedBinaryAsync(userId, binaryId, null);
            }
            
            /// <summary>
            /// Creates the remove-staged delegates on first use and reuses them after that.
            /// </summary>
            public void RemoveStagedBinaryAsync(int userId, string binaryId, object userState) {
                if ((this.onBeginRemoveStagedBinaryDelegate == null)) {
                    this.onBeginRemoveStagedBinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginRemoveStagedBinary);
                }
                if ((this.onEndRemoveStagedBinaryDelegate == null)) {
                    this.onEndRemoveStagedBinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndRemoveStagedBinary);
                }
                if ((this.onRemoveStagedBinaryCompletedDelegate == null)) {
                    this.onRemoveStagedBinaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveStagedBinaryCompleted);
                }
                // Packs userId and binaryId in the order OnBeginRemoveStagedBinary reads them.
                base.InvokeAsync(this.onBeginRemoveStagedBinaryDelegate, new object[] {
                            userId,
                            binaryId}, this.onEndRemoveStagedBinaryDelegate, this.onRemoveStagedBinaryCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginPickupBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState) {
                // Hands the pickup request to the channel; like remove-staged, it returns no
                // value.
                return base.Channel.BeginPickupBinary(userId, binaryId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            void GaldaBex.Services.JALTANIAServices.IAPDLService.EndPickupBinary(System.IAsyncResult result) {
                // Ends the pickup call; a fault is thrown here, or turned into e.Error on the
                // InvokeAsync path.
                base.Channel.EndPickupBinary(result);
            }
            
            /// <summary>
            /// Unpacks userId from index 0 and binaryId from index 1.
            /// </summary>
            private System.IAsyncResult OnBeginPickupBinary(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                string binaryId = ((string)(inValues[1]));
                return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginPickupBinary(userId, binaryId, callback, asyncState);
            }
            
            private object[] OnEndPickupBinary(System.IAsyncResult result) {
                ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndPickupBinary(result);
                // No reply to wrap, so null is returned and the completion carries no Results.
                return null;
            }
            
            /// <summary>
            /// Raises PickupBinaryCompleted with plain AsyncCompletedEventArgs; a null Error there
            /// means the pickup finished without a fault.
            /// </summary>
            private void OnPickupBinaryCompleted(object state) {
                if ((this.PickupBinaryCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.PickupBinaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Same as the three-argument overload with a null userState.
            /// </summary>
            public void PickupBinaryAsync(int userId, string binaryId) {
                this.PickupBinaryAsync(userId, binaryId, null);
            }
            
            /// <summary>
            /// Builds and caches the pickup delegates on the first call, then starts the request.
            /// </summary>
            public void PickupBinaryAsync(int userId, string binaryId, object userState) {
                if ((this.onBeginPickupBinaryDelegate == null)) {
                    this.onBeginPickupBinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginPickupBinary);
                }
                if ((this.onEndPickupBinaryDelegate == null)) {
                    this.onEndPickupBinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndPickupBinary);
                }
                if ((this.onPickupBinaryCompletedDelegate == null)) {
                    this.onPickupBinaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPickupBinaryCompleted);
                }
                // The array order userId, binaryId must match OnBeginPickupBinary's indexes.
                base.InvokeAsync(this.onBeginPickupBinaryDelegate, new object[] {
                            userId,
                            binaryId}, this.onEndPickupBinaryDelegate, this.onPickupBinaryCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginExport(int userId, System.DateTime start, System.DateTime end, bool byLeg, bool includeDeadheads, string remarksCustomTemplate, bool exportInDomicile, System.AsyncCallback callback, object asyncState) {
                // Passes all seven export inputs to the channel in declaration order; no check is
                // made here that start comes before end.
                return base.Channel.BeginExport(userId, start, end, byLeg, includeDeadheads, remarksCustomTemplate, exportInDomicile, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.JALTANIAExportDTO[] GaldaBex.Services.JALTANIAServices.IAPDLService.EndExport(System.IAsyncResult result) {
                // Returns the export as an array of JALTANIAExportDTO, read from the reply to
                // BeginExport.
                return base.Channel.EndExport(result);
            }
            
            /// <summary>
            /// Reads seven positions: 0 userId, 1 start, 2 end, 3 byLeg, 4 includeDeadheads, 5
            /// remarksCustomTemplate, 6 exportInDomicile. For example, ExportAsync(7, s, e, true,
            /// false, null, true) yields userId 7, byLeg true, includeDeadheads false, a null
            /// template and exportInDomicile true.
            /// </summary>
            private System.IAsyncResult OnBeginExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                // DateTime is a value type, so start and end are unboxed from the array; swapping
                // their slots in ExportAsync would silently reverse the range rather than throw,
                // since both have the same type.
                System.DateTime start = ((System.DateTime)(inValues[1]));
                System.DateTime end = ((System.DateTime)(inValues[2]));
                // The three bool flags share a type as well, so a wrong packing order among
                // indexes 3, 4 and 6 would not fail the casts but would set the wrong options.
                bool byLeg = ((bool)(inValues[3]));
                bool includeDeadheads = ((bool)(inValues[4]));
                // remarksCustomTemplate may be null; the reference cast lets null through to the
                // channel.
                string remarksCustomTemplate = ((string)(inValues[5]));
                bool exportInDomicile = ((bool)(inValues[6]));
                return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginExport(userId, start, end, byLeg, includeDeadheads, remarksCustomTemplate, exportInDomicile, callback, asyncState);
            }
            
            private object[] OnEndExport(System.IAsyncResult result) {
                // The DTO array becomes element 0 of e.Results, so the whole export arrives in a
                // single completion.
                GaldaBex.Schemas.JALTANIAExportDTO[] retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndExport(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises ExportCompleted with ExportCompletedEventArgs when a handler is attached;
            /// otherwise the exported rows are discarded.
            /// </summary>
            private void OnExportCompleted(object state) {
                if ((this.ExportCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.ExportCompleted(this, new GaldaBex.Services.JALTANIAServices.ExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Same as the full overload with a null userState.
            /// </summary>
            public void ExportAsync(int userId, System.DateTime start, System.DateTime end, bool byLeg, bool includeDeadheads, string remarksCustomTemplate, bool exportInDomicile) {
                this.ExportAsync(userId, start, end, byLeg, includeDeadheads, remarksCustomTemplate, exportInDomicile, null);
            }
            
            /// <summary>
            /// Creates the export delegates once per client and reuses them for each later export.
            /// </summary>
            public void ExportAsync(int userId, System.DateTime start, System.DateTime end, bool byLeg, bool includeDeadheads, string remarksCustomTemplate, bool exportInDomicile, object userState) {
                if ((this.onBeginExportDelegate == null)) {
                    this.onBeginExportDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginExport);
                }
                if ((this.onEndExportDelegate == null)) {
                    this.onEndExportDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndExport);
                }
                if ((this.onExportCompletedDelegate == null)) {
                    this.onExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportCompleted);
                }
                // Packs the seven inputs in parameter order, which is the exact order
                // OnBeginExport unboxes them by index.
                base.InvokeAsync(this.onBeginExportDelegate, new object[] {
                            userId,
                            start,
                            end,
                            byLeg,
                            includeDeadheads,
                            remarksCustomTemplate,
                            exportInDomicile}, this.onEndExportDelegate, this.onExportCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginAircraftTypesForAirline(int userId, int appVersion, string airlineId, System.AsyncCallback callback, object asyncState) {
                // Forwards the aircraft-type request with userId, appVersion and airlineId to the
                // channel.
                return base.Channel.BeginAircraftTypesForAirline(userId, appVersion, airlineId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string[] GaldaBex.Services.JALTANIAServices.IAPDLService.EndAircraftTypesForAirline(System.IAsyncResult result) {
                // Returns the aircraft types as a string array read from the service reply.
                return base.Channel.EndAircraftTypesForAirline(result);
            }
            
            /// <summary>
            /// Reads index 0 userId, 1 appVersion, 2 airlineId; the two ints share a type, so
            /// swapping them in the packing order would pass the casts but send the wrong values.
            /// </summary>
            private System.IAsyncResult OnBeginAircraftTypesForAirline(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                int appVersion = ((int)(inValues[1]));
                string airlineId = ((string)(inValues[2]));
                return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginAircraftTypesForAirline(userId, appVersion, airlineId, callback, asyncState);
            }
            
            private object[] OnEndAircraftTypesForAirline(System.IAsyncResult result) {
                // The string array becomes Results = { types }; an empty array from the service
                // stays empty.
                string[] retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndAircraftTypesForAirline(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises AircraftTypesForAirlineCompleted when a handler is attached, passing the
            /// reply, error, cancel flag and token through.
            /// </summary>
            private void OnAircraftTypesForAirlineCompleted(object state) {
                if ((this.AircraftTypesForAirlineCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.AircraftTypesForAirlineCompleted(this, new GaldaBex.Services.JALTANIAServices.AircraftTypesForAirlineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Same as the four-argument overload with a null userState.
            /// </summary>
            public void AircraftTypesForAirlineAsync(int userId, int appVersion, string airlineId) {
                this.AircraftTypesForAirlineAsync(userId, appVersion, airlineId, null);
            }
            
            /// <summary>
            /// Lazily builds and caches this operation's begin, end and completed delegates.
            /// </summary>
            public void AircraftTypesForAirlineAsync(int userId, int appVersion, string airlineId, object userState) {
                if ((this.onBeginAircraftTypesForAirlineDelegate == null)) {
                    this.onBeginAircraftTypesForAirlineDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginAircraftTypesForAirline);
                }
                if ((this.onEndAircraftTypesForAirlineDelegate == null)) {
                    this.onEndAircraftTypesForAirlineDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndAircraftTypesForAirline);
                }
                if ((this.onAircraftTypesForAirlineCompletedDelegate == null)) {
                    this.onAircraftTypesForAirlineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAircraftTypesForAirlineCompleted);
                }
                // Packs userId, appVersion, airlineId in the order OnBeginAircraftTypesForAirline
                // reads them.
                base.InvokeAsync(this.onBeginAircraftTypesForAirlineDelegate, new object[] {
                            userId,
                            appVersion,
                            airlineId}, this.onEndAircraftTypesForAirlineDelegate, this.onAircraftTypesForAirlineCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginAircraftTypesAndTailsForAirline(int userId, int appVersion, string airlineId, System.AsyncCallback callback, object asyncState) {
                // Same inputs as the aircraft-type request, but the reply also carries tails.
                return base.Channel.BeginAircraftTypesAndTailsForAirline(userId, appVersion, airlineId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.Collections.Generic.Dictionary<string, string[]> GaldaBex.Services.JALTANIAServices.IAPDLService.EndAircraftTypesAndTailsForAirline(System.IAsyncResult result) {
                // The reply is a dictionary from a string key to a string array, read as one
                // object from the channel.
                return base.Channel.EndAircraftTypesAndTailsForAirline(result);
            }
            
            /// <summary>
            /// Uses the same three-slot layout as OnBeginAircraftTypesForAirline: userId,
            /// appVersion, airlineId.
            /// </summary>
            private System.IAsyncResult OnBeginAircraftTypesAndTailsForAirline(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                int appVersion = ((int)(inValues[1]));
                string airlineId = ((string)(inValues[2]));
                return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginAircraftTypesAndTailsForAirline(userId, appVersion, airlineId, callback, asyncState);
            }
            
            private object[] OnEndAircraftTypesAndTailsForAirline(System.IAsyncResult result) {
                // The dictionary becomes the single element of e.Results; no copy or reshaping is
                // done here.
                System.Collections.Generic.Dictionary<string, string[]> retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndAircraftTypesAndTailsForAirline(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises AircraftTypesAndTailsForAirlineCompleted with the dictionary reply and
            /// completion status when a handler is attached.
            /// </summary>
            private void OnAircraftTypesAndTailsForAirlineCompleted(object state) {
                if ((this.AircraftTypesAndTailsForAirlineCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.AircraftTypesAndTailsForAirlineCompleted(this, new GaldaBex.Services.JALTANIAServices.AircraftTypesAndTailsForAirlineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Same as the four-argument overload with a null userState.
            /// </summary>
            public void AircraftTypesAndTailsForAirlineAsync(int userId, int appVersion, string airlineId) {
                this.AircraftTypesAndTailsForAirlineAsync(userId, appVersion, airlineId, null);
            }
            
            /// <summary>
            /// Caches this operation's delegates on first use, then starts the call through
            /// InvokeAsync.
            /// </summary>
            public void AircraftTypesAndTailsForAirlineAsync(int userId, int appVersion, string airlineId, object userState) {
                if ((this.onBeginAircraftTypesAndTailsForAirlineDelegate == null)) {
                    this.onBeginAircraftTypesAndTailsForAirlineDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginAircraftTypesAndTailsForAirline);
                }
                if ((this.onEndAircraftTypesAndTailsForAirlineDelegate == null)) {
                    this.onEndAircraftTypesAndTailsForAirlineDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndAircraftTypesAndTailsForAirline);
                }
                if ((this.onAircraftTypesAndTailsForAirlineCompletedDelegate == null)) {
                    this.onAircraftTypesAndTailsForAirlineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAircraftTypesAndTailsForAirlineCompleted);
                }
                // Array order userId, appVersion, airlineId matches the indexes
                // OnBeginAircraftTypesAndTailsForAirline reads.
                base.InvokeAsync(this.onBeginAircraftTypesAndTailsForAirlineDelegate, new object[] {
                            userId,
                            appVersion,
                            airlineId}, this.onEndAircraftTypesAndTailsForAirlineDelegate, this.onAircraftTypesAndTailsForAirlineCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginOtherCrewMembers(int userId, int appVersion, string airlineId, string position, System.AsyncCallback callback, object asyncState) {
                // Sends four inputs: the same three as the airline lookups plus a position string.
                return base.Channel.BeginOtherCrewMembers(userId, appVersion, airlineId, position, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JALTANIA.Data.DataContracts.CrewDTO[] GaldaBex.Services.JALTANIAServices.IAPDLService.EndOtherCrewMembers(System.IAsyncResult result) {
                // Returns the crew list as an array of CrewDTO read from the reply.
                return base.Channel.EndOtherCrewMembers(result);
            }
            
            /// <summary>
            /// Reads four slots: 0 userId, 1 appVersion, 2 airlineId, 3 position; airlineId and
            /// position are both strings, so a swap between them in the packing would pass the
            /// casts unnoticed.
            /// </summary>
            private System.IAsyncResult OnBeginOtherCrewMembers(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                int appVersion = ((int)(inValues[1]));
                string airlineId = ((string)(inValues[2]));
                string position = ((string)(inValues[3]));
                return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginOtherCrewMembers(userId, appVersion, airlineId, position, callback, asyncState);
            }
            
            private object[] OnEndOtherCrewMembers(System.IAsyncResult result) {
                // The CrewDTO array becomes Results = { crew } for the completion handler.
                JALTANIA.Data.DataContracts.CrewDTO[] retVal = ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).EndOtherCrewMembers(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises OtherCrewMembersCompleted when subscribed; with no handler, the crew list is
            /// discarded.
            /// </summary>
            private void OnOtherCrewMembersCompleted(object state) {
                if ((this.OtherCrewMembersCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.OtherCrewMembersCompleted(this, new GaldaBex.Services.JALTANIAServices.OtherCrewMembersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Same as the five-argument overload with a null userState.
            /// </summary>
            public void OtherCrewMembersAsync(int userId, int appVersion, string airlineId, string position) {
                this.OtherCrewMembersAsync(userId, appVersion, airlineId, position, null);
            }
            
            /// <summary>
            /// Creates the three delegates for this operation once and keeps them for later calls.
            /// </summary>
            public void OtherCrewMembersAsync(int userId, int appVersion, string airlineId, string position, object userState) {
                if ((this.onBeginOtherCrewMembersDelegate == null)) {
                    this.onBeginOtherCrewMembersDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginOtherCrewMembers);
                }
                if ((this.onEndOtherCrewMembersDelegate == null)) {
                    this.onEndOtherCrewMembersDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndOtherCrewMembers);
                }
                if ((this.onOtherCrewMembersCompletedDelegate == null)) {
                    this.onOtherCrewMembersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOtherCrewMembersCompleted);
                }
                // Packs userId, appVersion, airlineId, position in the order
                // OnBeginOtherCrewMembers unboxes them.
                base.InvokeAsync(this.onBeginOtherCrewMembersDelegate, new object[] {
                            userId,
                            appVersion,
                            airlineId,
                            position}, this.onEndOtherCrewMembersDelegate, this.onOtherCrewMembersCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.JALTANIAServices.IAPDLService.BeginCrewMembersForAirline(int userId, int appVersion, string airlineId, System.AsyncCallback callback, object asyncState) {
                // Forwards the crew request for an airline to the channel with the same three
                // inputs as the aircraft lookups.
                return base.Channel.BeginCrewMembersForAirline(userId, appVersion, airlineId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JALTANIA.Data.DataContracts.CrewDTO[] GaldaBex.Services.JALTANIAServices.IAPDLService.EndCrewMembersForAirline(System.IAsyncResult result) {
                // Returns the airline's crew as a CrewDTO array, the same element type as the
                // other-crew reply.
                return base.Channel.EndCrewMembersForAirline(result);
            }
            
            /// <summary>
            /// Unpacks index 0 userId, 1 appVersion and 2 airlineId, then calls the explicit Begin
            /// through the interface cast, as the other begin handlers do.
            /// </summary>
            private System.IAsyncResult OnBeginCrewMembersForAirline(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                int appVersion = ((int)(inValues[1]));
                string airlineId = ((string)(inValues[2]));
                return ((GaldaBex.Services.JALTANIAServices.IAPDLService)(this)).BeginCrewMembersForAirline(userId, appVersion, airlineId, callback, asyncState);
            }
        }
    }
}
