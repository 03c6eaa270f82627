/*
 * Wraps a WCF channel for upload, weather-radar image, sync-state and test-area operations, and
 * offers them in two asynchronous styles. The explicit interface members pass Begin/End calls
 * straight to the channel. The private OnBegin adapters unpack a positional object array into
 * those calls, and the OnEnd adapters pack the single return value into a one-element array. The
 * public Async methods give the adapters to ClientBase.InvokeAsync together with an OnCompleted
 * callback, which raises the matching Completed event. Arguments travel only by position, so each
 * Async method must build its array in the order its OnBegin adapter reads it.
 */
namespace GaldaBex.Services {
    /// <summary>
    /// Encapsulates the access to the operations in the GaldaBex.Services.JALTANIAServices web service.
    /// </summary>
    public partial class JALTANIAServices {
        
        public partial class JALTANIAServiceClient : System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>, JALTANIAServices.IAPDLService {
            
            /// <summary>
            /// Begin adapter for ProcessUpload, which InvokeAsync calls with the array that
            /// ProcessUploadAsync built. Element 0 is the uploaded file name and element 1 is the
            /// catalog id, both as strings.
            /// </summary>
            private System.IAsyncResult OnBeginProcessUpload(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // Reference-type casts like this one turn a null element into null instead of
                // throwing, so null arguments pass through to the service unchanged.
                string uploadedFilename = ((string)(inValues[0]));
                string binaryCatalogId = ((string)(inValues[1]));
                // BeginProcessUpload is reached through the interface type because an explicit
                // interface member is not callable on the class type itself. The callback and
                // asyncState arguments come from InvokeAsync, which relies on them to learn when
                // the call has finished.
                return ((JALTANIAServices.IAPDLService)(this)).BeginProcessUpload(uploadedFilename, binaryCatalogId, callback, asyncState);
            }
            
            /// <summary>
            /// End adapter for ProcessUpload. It finishes the channel call and puts the response in
            /// element 0 of the array that InvokeAsync later hands to the completed callback as its
            /// Results.
            /// </summary>
            private object[] OnEndProcessUpload(System.IAsyncResult result) {
                // A fault or communication error thrown by the End call leaves this method without
                // a return value. InvokeAsync catches that exception and reports it through the
                // Error property of the completion arguments.
                JALTANIA.Data.DataContracts.BinaryTransferResponse retVal = ((JALTANIAServices.IAPDLService)(this)).EndProcessUpload(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// InvokeAsync posts this callback through the AsyncOperation it creates for the call,
            /// so when the caller has a synchronization context, such as a UI thread, the handler
            /// runs there. The state is the InvokeAsyncCompletedEventArgs that InvokeAsync built.
            /// </summary>
            private void OnProcessUploadCompleted(object state) {
                // When no handler is subscribed, the result and any error are dropped without
                // notice, even though the call itself still ran.
                if ((this.ProcessUploadCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    // Results, Error, Cancelled and UserState are copied into the
                    // operation-specific arguments type, so handlers receive a typed wrapper
                    // instead of the raw object array.
                    this.ProcessUploadCompleted(this, new JALTANIAServices.ProcessUploadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Convenience overload that passes a null userState. Handlers then see null in
            /// UserState and cannot tell overlapping calls made this way apart.
            /// </summary>
            public void ProcessUploadAsync(string uploadedFilename, string binaryCatalogId) {
                this.ProcessUploadAsync(uploadedFilename, binaryCatalogId, null);
            }
            
            /// <summary>
            /// Starts ProcessUpload without blocking and returns at once. The outcome arrives only
            /// through the ProcessUploadCompleted event, and userState is echoed back in its
            /// arguments so that a caller can match the event to the call.
            /// </summary>
            public void ProcessUploadAsync(string uploadedFilename, string binaryCatalogId, object userState) {
                // The three delegates are created on the first call and then kept in fields, so
                // later calls reuse the same instances instead of allocating new ones.
                if ((this.onBeginProcessUploadDelegate == null)) {
                    this.onBeginProcessUploadDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginProcessUpload);
                }
                if ((this.onEndProcessUploadDelegate == null)) {
                    this.onEndProcessUploadDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndProcessUpload);
                }
                if ((this.onProcessUploadCompletedDelegate == null)) {
                    this.onProcessUploadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnProcessUploadCompleted);
                }
                // InvokeAsync calls the begin delegate with the array, runs the end delegate once
                // the channel signals completion, and then posts the completed delegate. The array
                // order here, file name then catalog id, must match the indexes
                // OnBeginProcessUpload reads.
                base.InvokeAsync(this.onBeginProcessUploadDelegate, new object[] {
                            uploadedFilename,
                            binaryCatalogId}, this.onEndProcessUploadDelegate, this.onProcessUploadCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Explicit implementation of the interface's begin half for the all-sizes radar
            /// request. EditorBrowsable Advanced hides it from default IntelliSense listings, so
            /// most callers use GetWeatherRadarAllSizesAsync instead.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetWeatherRadarAllSizes(int[] existingIds, int maxFilesToRetrieve, System.AsyncCallback callback, object asyncState) {
                // Passes the arguments to the underlying channel unchanged. The caller must later
                // pass the returned IAsyncResult to EndGetWeatherRadarAllSizes on the same client.
                return base.Channel.BeginGetWeatherRadarAllSizes(existingIds, maxFilesToRetrieve, callback, asyncState);
            }
            
            /// <summary>
            /// End half of the all-sizes request. It blocks until the call completes when it is
            /// used directly, and rethrows any error the channel raised.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] JALTANIAServices.IAPDLService.EndGetWeatherRadarAllSizes(System.IAsyncResult result) {
                return base.Channel.EndGetWeatherRadarAllSizes(result);
            }
            
            /// <summary>
            /// Unpacks the positional array into typed arguments. For example,
            /// GetWeatherRadarAllSizesAsync(new[] {3, 7}, 10) builds {int[]{3, 7}, boxed 10}, and
            /// this method reads existingIds as {3, 7} and maxFilesToRetrieve as 10.
            /// </summary>
            private System.IAsyncResult OnBeginGetWeatherRadarAllSizes(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int[] existingIds = ((int[])(inValues[0]));
                // Unboxing needs an exact int here. If the two array elements were swapped,
                // casting the int[] at index 1 to int would throw InvalidCastException.
                int maxFilesToRetrieve = ((int)(inValues[1]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetWeatherRadarAllSizes(existingIds, maxFilesToRetrieve, callback, asyncState);
            }
            
            /// <summary>
            /// The radar data comes back as a byte array and is stored alone in element 0. A
            /// handler therefore finds it at Results[0], or nothing usable there if Error is set.
            /// </summary>
            private object[] OnEndGetWeatherRadarAllSizes(System.IAsyncResult result) {
                byte[] retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetWeatherRadarAllSizes(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetWeatherRadarAllSizesCompleted with typed arguments built from the
            /// completion state that InvokeAsync posted.
            /// </summary>
            private void OnGetWeatherRadarAllSizesCompleted(object state) {
                if ((this.GetWeatherRadarAllSizesCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetWeatherRadarAllSizesCompleted(this, new JALTANIAServices.GetWeatherRadarAllSizesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Overload without userState. It forwards null, so completion handlers cannot tell
            /// calls made through it apart by UserState.
            /// </summary>
            public void GetWeatherRadarAllSizesAsync(int[] existingIds, int maxFilesToRetrieve) {
                this.GetWeatherRadarAllSizesAsync(existingIds, maxFilesToRetrieve, null);
            }

            /// <summary>
            /// Starts the all-sizes radar request asynchronously. The delegates are cached in this
            /// operation's own fields, kept separate from those of the other operations.
            /// </summary>
            public void GetWeatherRadarAllSizesAsync(int[] existingIds, int maxFilesToRetrieve, object userState) {
                if ((this.onBeginGetWeatherRadarAllSizesDelegate == null)) {
                    this.onBeginGetWeatherRadarAllSizesDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetWeatherRadarAllSizes);
                }
                if ((this.onEndGetWeatherRadarAllSizesDelegate == null)) {
                    this.onEndGetWeatherRadarAllSizesDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetWeatherRadarAllSizes);
                }
                if ((this.onGetWeatherRadarAllSizesCompletedDelegate == null)) {
                    this.onGetWeatherRadarAllSizesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWeatherRadarAllSizesCompleted);
                }
                // Element 0 must stay existingIds and element 1 must stay maxFilesToRetrieve,
                // matching the reads in OnBeginGetWeatherRadarAllSizes.
                base.InvokeAsync(this.onBeginGetWeatherRadarAllSizesDelegate, new object[] {
                            existingIds,
                            maxFilesToRetrieve}, this.onEndGetWeatherRadarAllSizesDelegate, this.onGetWeatherRadarAllSizesCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Begin half of the large radar request. Its parameter list is the same as the
            /// all-sizes request, but it calls a separate channel operation.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetWeatherRadarLarge(int[] existingIds, int maxFilesToRetrieve, System.AsyncCallback callback, object asyncState) {
                // Goes directly to the channel. Exceptions raised while sending surface here or in
                // the matching End call, depending on when the channel detects them.
                return base.Channel.BeginGetWeatherRadarLarge(existingIds, maxFilesToRetrieve, callback, asyncState);
            }
            
            /// <summary>
            /// End half of the large radar request. It returns the byte array from the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] JALTANIAServices.IAPDLService.EndGetWeatherRadarLarge(System.IAsyncResult result) {
                return base.Channel.EndGetWeatherRadarLarge(result);
            }
            
            /// <summary>
            /// Begin adapter for the large radar request. It reads existingIds at index 0 and
            /// maxFilesToRetrieve at index 1.
            /// </summary>
            private System.IAsyncResult OnBeginGetWeatherRadarLarge(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int[] existingIds = ((int[])(inValues[0]));
                int maxFilesToRetrieve = ((int)(inValues[1]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetWeatherRadarLarge(existingIds, maxFilesToRetrieve, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the returned byte array as the only element of the results array.
            /// </summary>
            private object[] OnEndGetWeatherRadarLarge(System.IAsyncResult result) {
                byte[] retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetWeatherRadarLarge(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Completion callback for the large radar request. It does nothing when no handler is
            /// subscribed.
            /// </summary>
            private void OnGetWeatherRadarLargeCompleted(object state) {
                if ((this.GetWeatherRadarLargeCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetWeatherRadarLargeCompleted(this, new JALTANIAServices.GetWeatherRadarLargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Forwards to the three-argument overload with a null userState.
            /// </summary>
            public void GetWeatherRadarLargeAsync(int[] existingIds, int maxFilesToRetrieve) {
                this.GetWeatherRadarLargeAsync(existingIds, maxFilesToRetrieve, null);
            }
            
            /// <summary>
            /// Starts the large radar request asynchronously. On the first call it lazily creates
            /// and caches this operation's begin, end and completed delegates.
            /// </summary>
            public void GetWeatherRadarLargeAsync(int[] existingIds, int maxFilesToRetrieve, object userState) {
                if ((this.onBeginGetWeatherRadarLargeDelegate == null)) {
                    this.onBeginGetWeatherRadarLargeDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetWeatherRadarLarge);
                }
                if ((this.onEndGetWeatherRadarLargeDelegate == null)) {
                    this.onEndGetWeatherRadarLargeDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetWeatherRadarLarge);
                }
                if ((this.onGetWeatherRadarLargeCompletedDelegate == null)) {
                    this.onGetWeatherRadarLargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWeatherRadarLargeCompleted);
                }
                // The argument order here is the same as for the other radar size requests. Each
                // operation still needs its own adapter because each one calls a different channel
                // method.
                base.InvokeAsync(this.onBeginGetWeatherRadarLargeDelegate, new object[] {
                            existingIds,
                            maxFilesToRetrieve}, this.onEndGetWeatherRadarLargeDelegate, this.onGetWeatherRadarLargeCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Begin half of the 680x320 radar request. It forwards straight to the channel, as the
            /// other size variants do.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetWeatherRadar680x320(int[] existingIds, int maxFilesToRetrieve, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetWeatherRadar680x320(existingIds, maxFilesToRetrieve, callback, asyncState);
            }
            
            /// <summary>
            /// End half of the 680x320 request. It returns the channel's byte array.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] JALTANIAServices.IAPDLService.EndGetWeatherRadar680x320(System.IAsyncResult result) {
                return base.Channel.EndGetWeatherRadar680x320(result);
            }
            
            /// <summary>
            /// Reads existingIds from index 0 and maxFilesToRetrieve from index 1, then starts the
            /// call through the interface so that the explicit implementation above runs.
            /// </summary>
            private System.IAsyncResult OnBeginGetWeatherRadar680x320(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int[] existingIds = ((int[])(inValues[0]));
                int maxFilesToRetrieve = ((int)(inValues[1]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetWeatherRadar680x320(existingIds, maxFilesToRetrieve, callback, asyncState);
            }
            
            /// <summary>
            /// Packs the 680x320 result into a one-element array for the completion arguments.
            /// </summary>
            private object[] OnEndGetWeatherRadar680x320(System.IAsyncResult result) {
                byte[] retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetWeatherRadar680x320(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetWeatherRadar680x320Completed with the typed wrapper around the completion
            /// state.
            /// </summary>
            private void OnGetWeatherRadar680x320Completed(object state) {
                if ((this.GetWeatherRadar680x320Completed != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetWeatherRadar680x320Completed(this, new JALTANIAServices.GetWeatherRadar680x320CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            /// <summary>
            /// Overload that forwards with a null userState.
            /// </summary>
            public void GetWeatherRadar680x320Async(int[] existingIds, int maxFilesToRetrieve) {
                this.GetWeatherRadar680x320Async(existingIds, maxFilesToRetrieve, null);
            }
            /// <summary>
            /// Starts the 680x320 radar request asynchronously through ClientBase.InvokeAsync.
            /// </summary>
            public void GetWeatherRadar680x320Async(int[] existingIds, int maxFilesToRetrieve, object userState) {
                if ((this.onBeginGetWeatherRadar680x320Delegate == null)) {
                    this.onBeginGetWeatherRadar680x320Delegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetWeatherRadar680x320);
                }
                if ((this.onEndGetWeatherRadar680x320Delegate == null)) {
                    this.onEndGetWeatherRadar680x320Delegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetWeatherRadar680x320);
                }
                if ((this.onGetWeatherRadar680x320CompletedDelegate == null)) {
                    this.onGetWeatherRadar680x320CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWeatherRadar680x320Completed);
                }
                // The array must keep existingIds first and the boxed maxFilesToRetrieve second.
                base.InvokeAsync(this.onBeginGetWeatherRadar680x320Delegate, new object[] {
                            existingIds,
                            maxFilesToRetrieve}, this.onEndGetWeatherRadar680x320Delegate, this.onGetWeatherRadar680x320CompletedDelegate, userState);
            }
            
            /// <summary>
            /// Begin half of the 1360x640 radar request, forwarded straight to the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetWeatherRadar1360x640(int[] existingIds, int maxFilesToRetrieve, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetWeatherRadar1360x640(existingIds, maxFilesToRetrieve, callback, asyncState);
            }
            
            /// <summary>
            /// End half of the 1360x640 request, which returns the channel's byte array.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] JALTANIAServices.IAPDLService.EndGetWeatherRadar1360x640(System.IAsyncResult result) {
                return base.Channel.EndGetWeatherRadar1360x640(result);
            }
            
            /// <summary>
            /// Begin adapter for the 1360x640 request. It uses the same positional layout as the
            /// other size variants.
            /// </summary>
            private System.IAsyncResult OnBeginGetWeatherRadar1360x640(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int[] existingIds = ((int[])(inValues[0]));
                int maxFilesToRetrieve = ((int)(inValues[1]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetWeatherRadar1360x640(existingIds, maxFilesToRetrieve, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the 1360x640 byte array as the single result element.
            /// </summary>
            private object[] OnEndGetWeatherRadar1360x640(System.IAsyncResult result) {
                byte[] retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetWeatherRadar1360x640(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Completion callback that raises GetWeatherRadar1360x640Completed when a handler is
            /// attached.
            /// </summary>
            private void OnGetWeatherRadar1360x640Completed(object state) {
                if ((this.GetWeatherRadar1360x640Completed != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetWeatherRadar1360x640Completed(this, new JALTANIAServices.GetWeatherRadar1360x640CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Overload that forwards with a null userState.
            /// </summary>
            public void GetWeatherRadar1360x640Async(int[] existingIds, int maxFilesToRetrieve) {
                this.GetWeatherRadar1360x640Async(existingIds, maxFilesToRetrieve, null);
            }

            /// <summary>
            /// Starts the 1360x640 radar request asynchronously. Its delegate fields are filled
            /// once and then reused.
            /// </summary>
            public void GetWeatherRadar1360x640Async(int[] existingIds, int maxFilesToRetrieve, object userState) {
                if ((this.onBeginGetWeatherRadar1360x640Delegate == null)) {
                    this.onBeginGetWeatherRadar1360x640Delegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetWeatherRadar1360x640);
                }
                if ((this.onEndGetWeatherRadar1360x640Delegate == null)) {
                    this.onEndGetWeatherRadar1360x640Delegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetWeatherRadar1360x640);
                }
                if ((this.onGetWeatherRadar1360x640CompletedDelegate == null)) {
                    this.onGetWeatherRadar1360x640CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWeatherRadar1360x640Completed);
                }
                // Array order: existingIds at index 0 and maxFilesToRetrieve at index 1, as
                // OnBeginGetWeatherRadar1360x640 expects.
                base.InvokeAsync(this.onBeginGetWeatherRadar1360x640Delegate, new object[] {
                            existingIds,
                            maxFilesToRetrieve}, this.onEndGetWeatherRadar1360x640Delegate, this.onGetWeatherRadar1360x640CompletedDelegate, userState);
            }
            
            /// <summary>
            /// Begin half of the request that takes a numeric id threshold and an image size
            /// instead of a list of existing ids. It has three service arguments, not two.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetWeatherRadarImagesAfterId(int maxId, GaldaBex.Utilities.WeatherRadarImageSize imageSize, int maxFilesToRetrieve, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetWeatherRadarImagesAfterId(maxId, imageSize, maxFilesToRetrieve, callback, asyncState);
            }
            
            /// <summary>
            /// End half of the id-threshold request, which returns the channel's byte array.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] JALTANIAServices.IAPDLService.EndGetWeatherRadarImagesAfterId(System.IAsyncResult result) {
                return base.Channel.EndGetWeatherRadarImagesAfterId(result);
            }
            
            /// <summary>
            /// Unpacks three positional values. For example, the array {50, size, 20} gives maxId
            /// 50, the given imageSize and maxFilesToRetrieve 20.
            /// </summary>
            private System.IAsyncResult OnBeginGetWeatherRadarImagesAfterId(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int maxId = ((int)(inValues[0]));
                // The image size is stored boxed as its enum type, so this unboxing expects that
                // type or its underlying integral type at index 1.
                GaldaBex.Utilities.WeatherRadarImageSize imageSize = ((GaldaBex.Utilities.WeatherRadarImageSize)(inValues[1]));
                int maxFilesToRetrieve = ((int)(inValues[2]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetWeatherRadarImagesAfterId(maxId, imageSize, maxFilesToRetrieve, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the returned byte array as Results[0].
            /// </summary>
            private object[] OnEndGetWeatherRadarImagesAfterId(System.IAsyncResult result) {
                byte[] retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetWeatherRadarImagesAfterId(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetWeatherRadarImagesAfterIdCompleted when a handler is subscribed, and
            /// otherwise drops the completion.
            /// </summary>
            private void OnGetWeatherRadarImagesAfterIdCompleted(object state) {
                if ((this.GetWeatherRadarImagesAfterIdCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetWeatherRadarImagesAfterIdCompleted(this, new JALTANIAServices.GetWeatherRadarImagesAfterIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            /// <summary>
            /// Overload that forwards all three service arguments with a null userState.
            /// </summary>
            public void GetWeatherRadarImagesAfterIdAsync(int maxId, GaldaBex.Utilities.WeatherRadarImageSize imageSize, int maxFilesToRetrieve) {
                this.GetWeatherRadarImagesAfterIdAsync(maxId, imageSize, maxFilesToRetrieve, null);
            }
            /// <summary>
            /// Starts the id-threshold radar request asynchronously. The outcome arrives only
            /// through GetWeatherRadarImagesAfterIdCompleted.
            /// </summary>
            public void GetWeatherRadarImagesAfterIdAsync(int maxId, GaldaBex.Utilities.WeatherRadarImageSize imageSize, int maxFilesToRetrieve, object userState) {
                if ((this.onBeginGetWeatherRadarImagesAfterIdDelegate == null)) {
                    this.onBeginGetWeatherRadarImagesAfterIdDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetWeatherRadarImagesAfterId);
                }
                if ((this.onEndGetWeatherRadarImagesAfterIdDelegate == null)) {
                    this.onEndGetWeatherRadarImagesAfterIdDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetWeatherRadarImagesAfterId);
                }
                if ((this.onGetWeatherRadarImagesAfterIdCompletedDelegate == null)) {
                    this.onGetWeatherRadarImagesAfterIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWeatherRadarImagesAfterIdCompleted);
                }
                // The array must list maxId, imageSize and maxFilesToRetrieve in that order,
                // because OnBeginGetWeatherRadarImagesAfterId reads indexes 0, 1 and 2.
                base.InvokeAsync(this.onBeginGetWeatherRadarImagesAfterIdDelegate, new object[] {
                            maxId,
                            imageSize,
                            maxFilesToRetrieve}, this.onEndGetWeatherRadarImagesAfterIdDelegate, this.onGetWeatherRadarImagesAfterIdCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Begin half of the single-image request, which takes an id and an image size.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetWeatherRadarImageForId(int id, GaldaBex.Utilities.WeatherRadarImageSize imageSize, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetWeatherRadarImageForId(id, imageSize, callback, asyncState);
            }
            
            /// <summary>
            /// End half of the single-image request. It returns the channel's byte array.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] JALTANIAServices.IAPDLService.EndGetWeatherRadarImageForId(System.IAsyncResult result) {
                return base.Channel.EndGetWeatherRadarImageForId(result);
            }
            
            /// <summary>
            /// Reads the id at index 0 and the image size at index 1, then starts the call through
            /// the interface.
            /// </summary>
            private System.IAsyncResult OnBeginGetWeatherRadarImageForId(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int id = ((int)(inValues[0]));
                GaldaBex.Utilities.WeatherRadarImageSize imageSize = ((GaldaBex.Utilities.WeatherRadarImageSize)(inValues[1]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetWeatherRadarImageForId(id, imageSize, callback, asyncState);
            }
            
            /// <summary>
            /// Puts the image bytes in element 0 of the results array.
            /// </summary>
            private object[] OnEndGetWeatherRadarImageForId(System.IAsyncResult result) {
                byte[] retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetWeatherRadarImageForId(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Completion callback for the single-image request. It raises
            /// GetWeatherRadarImageForIdCompleted only when that event has a subscriber.
            /// </summary>
            private void OnGetWeatherRadarImageForIdCompleted(object state) {
                if ((this.GetWeatherRadarImageForIdCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetWeatherRadarImageForIdCompleted(this, new JALTANIAServices.GetWeatherRadarImageForIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            /// <summary>
            /// Overload that forwards with a null userState.
            /// </summary>
            public void GetWeatherRadarImageForIdAsync(int id, GaldaBex.Utilities.WeatherRadarImageSize imageSize) {
                this.GetWeatherRadarImageForIdAsync(id, imageSize, null);
            }
            /// <summary>
            /// Starts the single-image request asynchronously through InvokeAsync, reusing the
            /// delegates cached for this operation.
            /// </summary>
            public void GetWeatherRadarImageForIdAsync(int id, GaldaBex.Utilities.WeatherRadarImageSize imageSize, object userState) {
                if ((this.onBeginGetWeatherRadarImageForIdDelegate == null)) {
                    this.onBeginGetWeatherRadarImageForIdDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetWeatherRadarImageForId);
                }
                if ((this.onEndGetWeatherRadarImageForIdDelegate == null)) {
                    this.onEndGetWeatherRadarImageForIdDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetWeatherRadarImageForId);
                }
                if ((this.onGetWeatherRadarImageForIdCompletedDelegate == null)) {
                    this.onGetWeatherRadarImageForIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWeatherRadarImageForIdCompleted);
                }
                // The array order is id then imageSize. Swapping them would leave each value in
                // the slot the begin adapter reads for the other argument.
                base.InvokeAsync(this.onBeginGetWeatherRadarImageForIdDelegate, new object[] {
                            id,
                            imageSize}, this.onEndGetWeatherRadarImageForIdDelegate, this.onGetWeatherRadarImageForIdCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Begin half of the sync-state query, which takes only a user id.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginGetEntitySyncState(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetEntitySyncState(userId, callback, asyncState);
            }
            
            /// <summary>
            /// End half of the sync-state query. It returns a SyncStatus data contract instead of a
            /// byte array.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JALTANIA.Data.DataContracts.SyncStatus JALTANIAServices.IAPDLService.EndGetEntitySyncState(System.IAsyncResult result) {
                return base.Channel.EndGetEntitySyncState(result);
            }
            
            /// <summary>
            /// Unpacks the single user id from index 0. The array that GetEntitySyncStateAsync
            /// builds has exactly one element.
            /// </summary>
            private System.IAsyncResult OnBeginGetEntitySyncState(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginGetEntitySyncState(userId, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the SyncStatus returned by the channel as the only result element.
            /// </summary>
            private object[] OnEndGetEntitySyncState(System.IAsyncResult result) {
                JALTANIA.Data.DataContracts.SyncStatus retVal = ((JALTANIAServices.IAPDLService)(this)).EndGetEntitySyncState(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetEntitySyncStateCompleted with typed arguments when a handler is attached.
            /// </summary>
            private void OnGetEntitySyncStateCompleted(object state) {
                if ((this.GetEntitySyncStateCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetEntitySyncStateCompleted(this, new JALTANIAServices.GetEntitySyncStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            /// <summary>
            /// Overload that forwards the user id with a null userState.
            /// </summary>
            public void GetEntitySyncStateAsync(int userId) {
                this.GetEntitySyncStateAsync(userId, null);
            }
            /// <summary>
            /// Starts the sync-state query asynchronously. The SyncStatus arrives only through the
            /// completed event.
            /// </summary>
            public void GetEntitySyncStateAsync(int userId, object userState) {
                if ((this.onBeginGetEntitySyncStateDelegate == null)) {
                    this.onBeginGetEntitySyncStateDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginGetEntitySyncState);
                }
                if ((this.onEndGetEntitySyncStateDelegate == null)) {
                    this.onEndGetEntitySyncStateDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndGetEntitySyncState);
                }
                if ((this.onGetEntitySyncStateCompletedDelegate == null)) {
                    this.onGetEntitySyncStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEntitySyncStateCompleted);
                }
                // A one-element argument array, matching the single read in
                // OnBeginGetEntitySyncState.
                base.InvokeAsync(this.onBeginGetEntitySyncStateDelegate, new object[] {
                            userId}, this.onEndGetEntitySyncStateDelegate, this.onGetEntitySyncStateCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Begin half of CopyToTestArea, which passes a user id and a staff id to the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginCopyToTestArea(int userId, int staffId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginCopyToTestArea(userId, staffId, callback, asyncState);
            }
            
            /// <summary>
            /// End half of CopyToTestArea. It returns the bool the service reports.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool JALTANIAServices.IAPDLService.EndCopyToTestArea(System.IAsyncResult result) {
                return base.Channel.EndCopyToTestArea(result);
            }
            
            /// <summary>
            /// Reads userId from index 0 and staffId from index 1. Both are unboxed as int, so
            /// swapping them would not throw but would send each value in the other's place.
            /// </summary>
            private System.IAsyncResult OnBeginCopyToTestArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                int staffId = ((int)(inValues[1]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginCopyToTestArea(userId, staffId, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the bool result into the single-element results array.
            /// </summary>
            private object[] OnEndCopyToTestArea(System.IAsyncResult result) {
                bool retVal = ((JALTANIAServices.IAPDLService)(this)).EndCopyToTestArea(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises CopyToTestAreaCompleted with typed arguments built from the posted completion
            /// state.
            /// </summary>
            private void OnCopyToTestAreaCompleted(object state) {
                if ((this.CopyToTestAreaCompleted != null)) {
                    System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.CopyToTestAreaCompleted(this, new JALTANIAServices.CopyToTestAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            /// <summary>
            /// Overload that forwards both ids with a null userState.
            /// </summary>
            public void CopyToTestAreaAsync(int userId, int staffId) {
                this.CopyToTestAreaAsync(userId, staffId, null);
            }
            /// <summary>
            /// Starts CopyToTestArea asynchronously. Its delegates are cached like those of the
            /// other operations.
            /// </summary>
            public void CopyToTestAreaAsync(int userId, int staffId, object userState) {
                if ((this.onBeginCopyToTestAreaDelegate == null)) {
                    this.onBeginCopyToTestAreaDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginCopyToTestArea);
                }
                if ((this.onEndCopyToTestAreaDelegate == null)) {
                    this.onEndCopyToTestAreaDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndCopyToTestArea);
                }
                if ((this.onCopyToTestAreaCompletedDelegate == null)) {
                    this.onCopyToTestAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyToTestAreaCompleted);
                }
                // Order matters here, because both values are ints and a swap would go undetected:
                // userId must stay first and staffId second.
                base.InvokeAsync(this.onBeginCopyToTestAreaDelegate, new object[] {
                            userId,
                            staffId}, this.onEndCopyToTestAreaDelegate, this.onCopyToTestAreaCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Begin half of PurgeFromTestArea, which takes a user id and forwards it to the
            /// channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult JALTANIAServices.IAPDLService.BeginPurgeFromTestArea(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginPurgeFromTestArea(userId, callback, asyncState);
            }
            
            /// <summary>
            /// End half of PurgeFromTestArea. It returns the bool from the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool JALTANIAServices.IAPDLService.EndPurgeFromTestArea(System.IAsyncResult result) {
                return base.Channel.EndPurgeFromTestArea(result);
            }
            
            /// <summary>
            /// Begin adapter that reads the user id from index 0 of the positional array.
            /// </summary>
            private System.IAsyncResult OnBeginPurgeFromTestArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((JALTANIAServices.IAPDLService)(this)).BeginPurgeFromTestArea(userId, callback, asyncState);
            }
            
            /// <summary>
            /// End adapter that boxes the bool result into a one-element array for InvokeAsync.
            /// </summary>
            private object[] OnEndPurgeFromTestArea(System.IAsyncResult result) {
                bool retVal = ((JALTANIAServices.IAPDLService)(this)).EndPurgeFromTestArea(result);
                return new object[] {
                        retVal};
            }
        }
    }
}
