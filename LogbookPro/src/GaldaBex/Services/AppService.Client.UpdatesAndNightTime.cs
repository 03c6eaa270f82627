/*
 * Implements the event-based asynchronous calls of the nested service client for timezone lookup
 * by coordinate, sending a message, product update queries, update checks, night-time calculations
 * and night-landing checks. Each operation follows one chain: the public ...Async method creates
 * its three delegates on first use, caches them, and hands them to ClientBase.InvokeAsync together
 * with the arguments packed into an object array. The begin delegate unpacks that array by
 * position and calls the explicit IAppService Begin method, which forwards to the channel. The end
 * delegate calls the matching End method and wraps the return value in an array, and the
 * completion callback turns the library's completion data into a typed ...Completed event. The
 * packing order in each ...Async method and the unpacking order in its begin delegate must stay
 * identical, and callers see results and errors only through the events.
 */
namespace GaldaBex.Services {
    using System;
    using System.ServiceModel;
    
    
    public partial class AppService {
        #region Client
        
        public partial class AppServiceClient : System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>, GaldaBex.Services.AppService.IAppService {
            
            /// <summary>
            /// Completion callback for the timezone lookup. ClientBase.InvokeAsync posts it through
            /// the AsyncOperation created for the call, which uses the synchronization context
            /// current when the call started, so on a UI thread the handlers run back on that
            /// thread.
            /// </summary>
            private void OnGetOlsonTimezoneByCoordCompleted(object state) {
                // If no handler is attached, the outcome is dropped, including any error; nothing
                // else in this client reports it.
                if ((this.GetOlsonTimezoneByCoordCompleted != null)) {
                    // The cast relies on the state coming from InvokeAsync, which passes an
                    // InvokeAsyncCompletedEventArgs; any other object would make it throw
                    // InvalidCastException.
                    System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    // e.Results holds what the end step returned and e.Error any exception raised
                    // while ending the call; both pass through unchanged with the cancellation
                    // flag and the caller's userState.
                    this.GetOlsonTimezoneByCoordCompleted(this, new GaldaBex.Services.AppService.GetOlsonTimezoneByCoordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Passes a null userState, so completions of overlapping lookups started this way
            /// cannot be told apart by UserState.
            /// </summary>
            public void GetOlsonTimezoneByCoordAsync(double lat, double lon) {
                this.GetOlsonTimezoneByCoordAsync(lat, lon, null);
            }
            
            /// <summary>
            /// Returns at once without waiting for the service; the answer arrives only through
            /// GetOlsonTimezoneByCoordCompleted.
            /// </summary>
            public void GetOlsonTimezoneByCoordAsync(double lat, double lon, object userState) {
                // Each delegate is built only when its field is still null and then reused, so
                // repeated calls do not allocate new delegates; the same pattern repeats for every
                // operation below.
                if ((this.onBeginGetOlsonTimezoneByCoordDelegate == null)) {
                    this.onBeginGetOlsonTimezoneByCoordDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetOlsonTimezoneByCoord);
                }
                if ((this.onEndGetOlsonTimezoneByCoordDelegate == null)) {
                    this.onEndGetOlsonTimezoneByCoordDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetOlsonTimezoneByCoord);
                }
                if ((this.onGetOlsonTimezoneByCoordCompletedDelegate == null)) {
                    this.onGetOlsonTimezoneByCoordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOlsonTimezoneByCoordCompleted);
                }
                // InvokeAsync hands this array to the begin delegate, which sees only positions
                // and not names: lat sits at index 0 and lon at index 1, and swapping them here
                // would silently swap latitude and longitude.
                base.InvokeAsync(this.onBeginGetOlsonTimezoneByCoordDelegate, new object[] {
                                lat,
                                lon}, this.onEndGetOlsonTimezoneByCoordDelegate, this.onGetOlsonTimezoneByCoordCompletedDelegate, userState);
            }
            /// <summary>
            /// Explicit interface member, kept out of default IntelliSense by the attribute. It
            /// sends the request on base.Channel, the proxy ClientBase creates, and the supplied
            /// callback runs when the reply or a failure arrives.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginSendMessage(string toEmail, string fromEmail, string subject, string body, byte[] attachment, string attachmentFilename, System.AsyncCallback callback, object asyncState) {
                // The attachment bytes and filename travel in the same request as the address,
                // subject and body fields.
                return base.Channel.BeginSendMessage(toEmail, fromEmail, subject, body, attachment, attachmentFilename, callback, asyncState);
            }
            
            /// <summary>
            /// Must receive the IAsyncResult from the matching BeginSendMessage; it rethrows any
            /// fault from the call, and under InvokeAsync that exception becomes the completion's
            /// Error.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            void GaldaBex.Services.AppService.IAppService.EndSendMessage(System.IAsyncResult result) {
                base.Channel.EndSendMessage(result);
            }
            
            /// <summary>
            /// Begin delegate for SendMessage. Each element is cast back by index, so indexes 0 to
            /// 5 must match the order SendMessageAsync packs them: toEmail, fromEmail, subject,
            /// body, attachment, attachmentFilename.
            /// </summary>
            private System.IAsyncResult OnBeginSendMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string toEmail = ((string)(inValues[0]));
                string fromEmail = ((string)(inValues[1]));
                string subject = ((string)(inValues[2]));
                string body = ((string)(inValues[3]));
                // A null attachment stays null here, because casting a null reference to byte[]
                // does not throw, so calls without an attachment reach the channel unchanged.
                byte[] attachment = ((byte[])(inValues[4]));
                string attachmentFilename = ((string)(inValues[5]));
                // The cast to IAppService is needed because BeginSendMessage is implemented
                // explicitly and cannot be called through the class type.
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginSendMessage(toEmail, fromEmail, subject, body, attachment, attachmentFilename, callback, asyncState);
            }
            
            /// <summary>
            /// SendMessage has no return value, so this end delegate only finishes the call,
            /// letting a fault surface as an exception.
            /// </summary>
            private object[] OnEndSendMessage(System.IAsyncResult result) {
                ((GaldaBex.Services.AppService.IAppService)(this)).EndSendMessage(result);
                // Because there are no results, OnSendMessageCompleted raises a plain
                // AsyncCompletedEventArgs without a result property.
                return null;
            }
            
            /// <summary>
            /// Reports completion of a message send; handlers learn success only from Error being
            /// null and Cancelled being false.
            /// </summary>
            private void OnSendMessageCompleted(object state) {
                if ((this.SendMessageCompleted != null)) {
                    System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    // e.Results is ignored here because the end delegate returned null.
                    this.SendMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void SendMessageAsync(string toEmail, string fromEmail, string subject, string body, byte[] attachment, string attachmentFilename) {
                this.SendMessageAsync(toEmail, fromEmail, subject, body, attachment, attachmentFilename, null);
            }
            
            /// <summary>
            /// Starts the send without blocking. The six arguments go into one array whose order
            /// must match the indexes read in OnBeginSendMessage.
            /// </summary>
            public void SendMessageAsync(string toEmail, string fromEmail, string subject, string body, byte[] attachment, string attachmentFilename, object userState) {
                if ((this.onBeginSendMessageDelegate == null)) {
                    this.onBeginSendMessageDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginSendMessage);
                }
                if ((this.onEndSendMessageDelegate == null)) {
                    this.onEndSendMessageDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndSendMessage);
                }
                if ((this.onSendMessageCompletedDelegate == null)) {
                    this.onSendMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMessageCompleted);
                }
                // The attachment array is placed in the argument array as is, by reference, so
                // changing its contents before the request is sent could change what gets sent.
                base.InvokeAsync(this.onBeginSendMessageDelegate, new object[] {
                                toEmail,
                                fromEmail,
                                subject,
                                body,
                                attachment,
                                attachmentFilename}, this.onEndSendMessageDelegate, this.onSendMessageCompletedDelegate, userState);
            }
            /// <summary>
            /// Forwards the update query with the application id, the version split into major,
            /// minor and build, and the extra string p, all unchanged.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetProductUpdates(int appId, int major, int minor, int build, string p, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetProductUpdates(appId, major, minor, build, p, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the string result of the update query, or rethrows the call's fault.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string GaldaBex.Services.AppService.IAppService.EndGetProductUpdates(System.IAsyncResult result) {
                return base.Channel.EndGetProductUpdates(result);
            }
            
            /// <summary>
            /// Example: GetProductUpdatesAsync(7, 2, 5, 10, p) boxes 7, 2, 5 and 10 at indexes 0 to
            /// 3, so (int)inValues[1] yields major = 2. Unboxing succeeds only for a boxed int,
            /// which the int parameters of the ...Async method guarantee.
            /// </summary>
            private System.IAsyncResult OnBeginGetProductUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int appId = ((int)(inValues[0]));
                int major = ((int)(inValues[1]));
                int minor = ((int)(inValues[2]));
                int build = ((int)(inValues[3]));
                // p is at index 4, the last slot; a null p is passed on as null.
                string p = ((string)(inValues[4]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetProductUpdates(appId, major, minor, build, p, callback, asyncState);
            }
            
            /// <summary>
            /// The single return value is placed at index 0 of the array that InvokeAsync later
            /// supplies to the completion callback as e.Results.
            /// </summary>
            private object[] OnEndGetProductUpdates(System.IAsyncResult result) {
                string retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetProductUpdates(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetProductUpdatesCompleted, with the results array wrapped in the typed args
            /// so handlers can read the returned string.
            /// </summary>
            private void OnGetProductUpdatesCompleted(object state) {
                if ((this.GetProductUpdatesCompleted != null)) {
                    System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    // If the call failed, e.Results may not hold the value, so handlers should
                    // check e.Error before reading the result.
                    this.GetProductUpdatesCompleted(this, new GaldaBex.Services.AppService.GetProductUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void GetProductUpdatesAsync(int appId, int major, int minor, int build, string p) {
                this.GetProductUpdatesAsync(appId, major, minor, build, p, null);
            }
            
            /// <summary>
            /// Starts the update query. The five values are packed in the order appId, major,
            /// minor, build, p, which OnBeginGetProductUpdates reads back by index.
            /// </summary>
            public void GetProductUpdatesAsync(int appId, int major, int minor, int build, string p, object userState) {
                if ((this.onBeginGetProductUpdatesDelegate == null)) {
                    this.onBeginGetProductUpdatesDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetProductUpdates);
                }
                if ((this.onEndGetProductUpdatesDelegate == null)) {
                    this.onEndGetProductUpdatesDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetProductUpdates);
                }
                if ((this.onGetProductUpdatesCompletedDelegate == null)) {
                    this.onGetProductUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProductUpdatesCompleted);
                }
                // The int arguments are boxed into the object array here and unboxed again in the
                // begin delegate.
                base.InvokeAsync(this.onBeginGetProductUpdatesDelegate, new object[] {
                                appId,
                                major,
                                minor,
                                build,
                                p}, this.onEndGetProductUpdatesDelegate, this.onGetProductUpdatesCompletedDelegate, userState);
            }
            /// <summary>
            /// Sends the update check with the current version as a single string rather than
            /// separate numbers.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginCheckForUpdate(int appId, string currentVersion, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginCheckForUpdate(appId, currentVersion, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the service's UpdateDTO answer or rethrows the call's fault.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.UpdateDTO GaldaBex.Services.AppService.IAppService.EndCheckForUpdate(System.IAsyncResult result) {
                return base.Channel.EndCheckForUpdate(result);
            }
            
            /// <summary>
            /// Unpacks appId from index 0 and currentVersion from index 1, matching the array built
            /// in CheckForUpdateAsync.
            /// </summary>
            private System.IAsyncResult OnBeginCheckForUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int appId = ((int)(inValues[0]));
                string currentVersion = ((string)(inValues[1]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginCheckForUpdate(appId, currentVersion, callback, asyncState);
            }
            
            /// <summary>
            /// The UpdateDTO reference goes into a one-element array as the completion's results.
            /// </summary>
            private object[] OnEndCheckForUpdate(System.IAsyncResult result) {
                GaldaBex.Schemas.UpdateDTO retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndCheckForUpdate(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Delivers the UpdateDTO to CheckForUpdateCompleted handlers through the typed event
            /// args.
            /// </summary>
            private void OnCheckForUpdateCompleted(object state) {
                if ((this.CheckForUpdateCompleted != null)) {
                    System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    // Error, Cancelled and UserState are copied from the library's args so
                    // handlers can check them before using the result.
                    this.CheckForUpdateCompleted(this, new GaldaBex.Services.AppService.CheckForUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void CheckForUpdateAsync(int appId, string currentVersion) {
                this.CheckForUpdateAsync(appId, currentVersion, null);
            }
            
            /// <summary>
            /// Starts the update check; the array order is appId, then currentVersion.
            /// </summary>
            public void CheckForUpdateAsync(int appId, string currentVersion, object userState) {
                if ((this.onBeginCheckForUpdateDelegate == null)) {
                    this.onBeginCheckForUpdateDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginCheckForUpdate);
                }
                if ((this.onEndCheckForUpdateDelegate == null)) {
                    this.onEndCheckForUpdateDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndCheckForUpdate);
                }
                if ((this.onCheckForUpdateCompletedDelegate == null)) {
                    this.onCheckForUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckForUpdateCompleted);
                }
                // InvokeAsync runs the begin delegate, then the end delegate, then posts the
                // completion callback with the end delegate's results or the caught error.
                base.InvokeAsync(this.onBeginCheckForUpdateDelegate, new object[] {
                                appId,
                                currentVersion}, this.onEndCheckForUpdateDelegate, this.onCheckForUpdateCompletedDelegate, userState);
            }
            /// <summary>
            /// Forwards the night-time request with a route string and a start and end time whose
            /// parameter names mark them as UTC; the values are not converted here.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetNightTime(string route, System.DateTime startUtc, System.DateTime endUtc, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetNightTime(route, startUtc, endUtc, callback, asyncState);
            }
            
            /// <summary>
            /// The service answers with an int, returned as is.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            int GaldaBex.Services.AppService.IAppService.EndGetNightTime(System.IAsyncResult result) {
                return base.Channel.EndGetNightTime(result);
            }
            
            /// <summary>
            /// DateTime is a value type, so each (DateTime) cast unboxes a copy; route must be at
            /// index 0, startUtc at 1 and endUtc at 2.
            /// </summary>
            private System.IAsyncResult OnBeginGetNightTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string route = ((string)(inValues[0]));
                // The Kind of startUtc is not checked or changed here, so a local time passed in
                // travels unchanged.
                System.DateTime startUtc = ((System.DateTime)(inValues[1]));
                System.DateTime endUtc = ((System.DateTime)(inValues[2]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetNightTime(route, startUtc, endUtc, callback, asyncState);
            }
            
            /// <summary>
            /// The int is boxed into a one-element results array for the completion callback.
            /// </summary>
            private object[] OnEndGetNightTime(System.IAsyncResult result) {
                int retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetNightTime(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetNightTimeCompleted with the typed args built from the results array.
            /// </summary>
            private void OnGetNightTimeCompleted(object state) {
                if ((this.GetNightTimeCompleted != null)) {
                    System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetNightTimeCompleted(this, new GaldaBex.Services.AppService.GetNightTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void GetNightTimeAsync(string route, System.DateTime startUtc, System.DateTime endUtc) {
                this.GetNightTimeAsync(route, startUtc, endUtc, null);
            }
            
            /// <summary>
            /// Starts the night-time request with route, startUtc and endUtc in that array order.
            /// </summary>
            public void GetNightTimeAsync(string route, System.DateTime startUtc, System.DateTime endUtc, object userState) {
                if ((this.onBeginGetNightTimeDelegate == null)) {
                    this.onBeginGetNightTimeDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetNightTime);
                }
                if ((this.onEndGetNightTimeDelegate == null)) {
                    this.onEndGetNightTimeDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetNightTime);
                }
                if ((this.onGetNightTimeCompletedDelegate == null)) {
                    this.onGetNightTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNightTimeCompleted);
                }
                // Swapping startUtc and endUtc here would not fail any cast, since both are
                // DateTime, but would reach the service as a reversed interval.
                base.InvokeAsync(this.onBeginGetNightTimeDelegate, new object[] {
                                route,
                                startUtc,
                                endUtc}, this.onEndGetNightTimeDelegate, this.onGetNightTimeCompletedDelegate, userState);
            }
            /// <summary>
            /// Extended variant that sends four times, dtOUT, dtOFF, dtON and dtIN, instead of one
            /// start and end pair.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetNightTimeEx(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetNightTimeEx(route, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the int answer or rethrows the call's fault.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            int GaldaBex.Services.AppService.IAppService.EndGetNightTimeEx(System.IAsyncResult result) {
                return base.Channel.EndGetNightTimeEx(result);
            }
            
            /// <summary>
            /// Index 0 is the route and indexes 1 to 4 are dtOUT, dtOFF, dtON and dtIN. All four
            /// share one type, so a misordering elsewhere would go unnoticed by the casts.
            /// </summary>
            private System.IAsyncResult OnBeginGetNightTimeEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string route = ((string)(inValues[0]));
                System.DateTime dtOUT = ((System.DateTime)(inValues[1]));
                System.DateTime dtOFF = ((System.DateTime)(inValues[2]));
                System.DateTime dtON = ((System.DateTime)(inValues[3]));
                System.DateTime dtIN = ((System.DateTime)(inValues[4]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetNightTimeEx(route, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the int answer as the only results element.
            /// </summary>
            private object[] OnEndGetNightTimeEx(System.IAsyncResult result) {
                int retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetNightTimeEx(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetNightTimeExCompleted when any handler is attached.
            /// </summary>
            private void OnGetNightTimeExCompleted(object state) {
                if ((this.GetNightTimeExCompleted != null)) {
                    System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetNightTimeExCompleted(this, new GaldaBex.Services.AppService.GetNightTimeExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void GetNightTimeExAsync(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN) {
                this.GetNightTimeExAsync(route, dtOUT, dtOFF, dtON, dtIN, null);
            }
            
            /// <summary>
            /// Starts the extended night-time request; the array order is route, dtOUT, dtOFF,
            /// dtON, dtIN.
            /// </summary>
            public void GetNightTimeExAsync(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, object userState) {
                if ((this.onBeginGetNightTimeExDelegate == null)) {
                    this.onBeginGetNightTimeExDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetNightTimeEx);
                }
                if ((this.onEndGetNightTimeExDelegate == null)) {
                    this.onEndGetNightTimeExDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetNightTimeEx);
                }
                if ((this.onGetNightTimeExCompletedDelegate == null)) {
                    this.onGetNightTimeExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNightTimeExCompleted);
                }
                // Must stay in step with the indexes read in OnBeginGetNightTimeEx.
                base.InvokeAsync(this.onBeginGetNightTimeExDelegate, new object[] {
                                route,
                                dtOUT,
                                dtOFF,
                                dtON,
                                dtIN}, this.onEndGetNightTimeExDelegate, this.onGetNightTimeExCompletedDelegate, userState);
            }
            /// <summary>
            /// Variant that identifies the departure and destination by Coordinate values rather
            /// than a route string, with the same four times.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetNightTimeByCoords(GaldaBex.Schemas.Coordinate dep, GaldaBex.Schemas.Coordinate des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetNightTimeByCoords(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the int answer or rethrows the call's fault.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            int GaldaBex.Services.AppService.IAppService.EndGetNightTimeByCoords(System.IAsyncResult result) {
                return base.Channel.EndGetNightTimeByCoords(result);
            }
            
            /// <summary>
            /// dep comes from index 0 and des from index 1, followed by the four times at indexes 2
            /// to 5.
            /// </summary>
            private System.IAsyncResult OnBeginGetNightTimeByCoords(object[] inValues, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Schemas.Coordinate dep = ((GaldaBex.Schemas.Coordinate)(inValues[0]));
                // dep and des have the same type, so swapping them in the array would not fail
                // here but would reverse the direction of the leg.
                GaldaBex.Schemas.Coordinate des = ((GaldaBex.Schemas.Coordinate)(inValues[1]));
                System.DateTime dtOUT = ((System.DateTime)(inValues[2]));
                System.DateTime dtOFF = ((System.DateTime)(inValues[3]));
                System.DateTime dtON = ((System.DateTime)(inValues[4]));
                System.DateTime dtIN = ((System.DateTime)(inValues[5]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetNightTimeByCoords(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the int answer into the results array.
            /// </summary>
            private object[] OnEndGetNightTimeByCoords(System.IAsyncResult result) {
                int retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetNightTimeByCoords(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetNightTimeByCoordsCompleted with the typed args.
            /// </summary>
            private void OnGetNightTimeByCoordsCompleted(object state) {
                if ((this.GetNightTimeByCoordsCompleted != null)) {
                    System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetNightTimeByCoordsCompleted(this, new GaldaBex.Services.AppService.GetNightTimeByCoordsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void GetNightTimeByCoordsAsync(GaldaBex.Schemas.Coordinate dep, GaldaBex.Schemas.Coordinate des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN) {
                this.GetNightTimeByCoordsAsync(dep, des, dtOUT, dtOFF, dtON, dtIN, null);
            }
            
            /// <summary>
            /// Starts the coordinate-based request, packing dep, des, dtOUT, dtOFF, dtON and dtIN
            /// in that order.
            /// </summary>
            public void GetNightTimeByCoordsAsync(GaldaBex.Schemas.Coordinate dep, GaldaBex.Schemas.Coordinate des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, object userState) {
                if ((this.onBeginGetNightTimeByCoordsDelegate == null)) {
                    this.onBeginGetNightTimeByCoordsDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetNightTimeByCoords);
                }
                if ((this.onEndGetNightTimeByCoordsDelegate == null)) {
                    this.onEndGetNightTimeByCoordsDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetNightTimeByCoords);
                }
                if ((this.onGetNightTimeByCoordsCompletedDelegate == null)) {
                    this.onGetNightTimeByCoordsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNightTimeByCoordsCompleted);
                }
                // Six values go in; OnBeginGetNightTimeByCoords reads exactly indexes 0 to 5.
                base.InvokeAsync(this.onBeginGetNightTimeByCoordsDelegate, new object[] {
                                dep,
                                des,
                                dtOUT,
                                dtOFF,
                                dtON,
                                dtIN}, this.onEndGetNightTimeByCoordsDelegate, this.onGetNightTimeByCoordsCompletedDelegate, userState);
            }
            /// <summary>
            /// Variant that names the departure and destination by strings, with the same four
            /// times.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetNightTimeByAirports(string dep, string des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetNightTimeByAirports(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the int answer or rethrows the call's fault.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            int GaldaBex.Services.AppService.IAppService.EndGetNightTimeByAirports(System.IAsyncResult result) {
                return base.Channel.EndGetNightTimeByAirports(result);
            }
            
            /// <summary>
            /// Same layout as the coordinate variant: dep at 0, des at 1, then dtOUT, dtOFF, dtON
            /// and dtIN at 2 to 5.
            /// </summary>
            private System.IAsyncResult OnBeginGetNightTimeByAirports(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string dep = ((string)(inValues[0]));
                string des = ((string)(inValues[1]));
                System.DateTime dtOUT = ((System.DateTime)(inValues[2]));
                System.DateTime dtOFF = ((System.DateTime)(inValues[3]));
                System.DateTime dtON = ((System.DateTime)(inValues[4]));
                System.DateTime dtIN = ((System.DateTime)(inValues[5]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetNightTimeByAirports(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the int answer as the only results element.
            /// </summary>
            private object[] OnEndGetNightTimeByAirports(System.IAsyncResult result) {
                int retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetNightTimeByAirports(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetNightTimeByAirportsCompleted with the typed args.
            /// </summary>
            private void OnGetNightTimeByAirportsCompleted(object state) {
                if ((this.GetNightTimeByAirportsCompleted != null)) {
                    System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetNightTimeByAirportsCompleted(this, new GaldaBex.Services.AppService.GetNightTimeByAirportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void GetNightTimeByAirportsAsync(string dep, string des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN) {
                this.GetNightTimeByAirportsAsync(dep, des, dtOUT, dtOFF, dtON, dtIN, null);
            }
            
            /// <summary>
            /// Starts the request; the array order must match OnBeginGetNightTimeByAirports.
            /// </summary>
            public void GetNightTimeByAirportsAsync(string dep, string des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, object userState) {
                if ((this.onBeginGetNightTimeByAirportsDelegate == null)) {
                    this.onBeginGetNightTimeByAirportsDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetNightTimeByAirports);
                }
                if ((this.onEndGetNightTimeByAirportsDelegate == null)) {
                    this.onEndGetNightTimeByAirportsDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetNightTimeByAirports);
                }
                if ((this.onGetNightTimeByAirportsCompletedDelegate == null)) {
                    this.onGetNightTimeByAirportsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNightTimeByAirportsCompleted);
                }
                // dep and des are both strings, so an ordering mistake here would not be caught by
                // the casts in the begin delegate.
                base.InvokeAsync(this.onBeginGetNightTimeByAirportsDelegate, new object[] {
                                dep,
                                des,
                                dtOUT,
                                dtOFF,
                                dtON,
                                dtIN}, this.onEndGetNightTimeByAirportsDelegate, this.onGetNightTimeByAirportsCompletedDelegate, userState);
            }
            /// <summary>
            /// Asks whether a landing counts as night, sending only the destination and the dtON
            /// time.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginIsNightLanding(string destination, System.DateTime dtON, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIsNightLanding(destination, dtON, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the service's bool answer or rethrows the call's fault.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.AppService.IAppService.EndIsNightLanding(System.IAsyncResult result) {
                return base.Channel.EndIsNightLanding(result);
            }
            
            /// <summary>
            /// destination is read from index 0 and dtON from index 1, as packed by
            /// IsNightLandingAsync.
            /// </summary>
            private System.IAsyncResult OnBeginIsNightLanding(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string destination = ((string)(inValues[0]));
                System.DateTime dtON = ((System.DateTime)(inValues[1]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginIsNightLanding(destination, dtON, callback, asyncState);
            }
            
            /// <summary>
            /// The bool is boxed into a one-element results array.
            /// </summary>
            private object[] OnEndIsNightLanding(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndIsNightLanding(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises IsNightLandingCompleted; a failed call still raises it, with Error set.
            /// </summary>
            private void OnIsNightLandingCompleted(object state) {
                if ((this.IsNightLandingCompleted != null)) {
                    System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.IsNightLandingCompleted(this, new GaldaBex.Services.AppService.IsNightLandingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void IsNightLandingAsync(string destination, System.DateTime dtON) {
                this.IsNightLandingAsync(destination, dtON, null);
            }
            
            /// <summary>
            /// Starts the single-time check with destination, then dtON, in the array.
            /// </summary>
            public void IsNightLandingAsync(string destination, System.DateTime dtON, object userState) {
                if ((this.onBeginIsNightLandingDelegate == null)) {
                    this.onBeginIsNightLandingDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginIsNightLanding);
                }
                if ((this.onEndIsNightLandingDelegate == null)) {
                    this.onEndIsNightLandingDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndIsNightLanding);
                }
                if ((this.onIsNightLandingCompletedDelegate == null)) {
                    this.onIsNightLandingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsNightLandingCompleted);
                }
                // InvokeAsync returns at once; the bool arrives later through
                // IsNightLandingCompleted.
                base.InvokeAsync(this.onBeginIsNightLandingDelegate, new object[] {
                                destination,
                                dtON}, this.onEndIsNightLandingDelegate, this.onIsNightLandingCompletedDelegate, userState);
            }
            /// <summary>
            /// Extended check that sends the departure and destination strings along with all four
            /// times.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginIsNightLandingEx(string departure, string destination, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIsNightLandingEx(departure, destination, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the bool answer or rethrows the call's fault.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.AppService.IAppService.EndIsNightLandingEx(System.IAsyncResult result) {
                return base.Channel.EndIsNightLandingEx(result);
            }
            
            /// <summary>
            /// departure at index 0, destination at 1, then dtOUT, dtOFF, dtON and dtIN at 2 to 5.
            /// </summary>
            private System.IAsyncResult OnBeginIsNightLandingEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string departure = ((string)(inValues[0]));
                string destination = ((string)(inValues[1]));
                System.DateTime dtOUT = ((System.DateTime)(inValues[2]));
                System.DateTime dtOFF = ((System.DateTime)(inValues[3]));
                System.DateTime dtON = ((System.DateTime)(inValues[4]));
                System.DateTime dtIN = ((System.DateTime)(inValues[5]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginIsNightLandingEx(departure, destination, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the bool answer into the results array.
            /// </summary>
            private object[] OnEndIsNightLandingEx(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndIsNightLandingEx(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises IsNightLandingExCompleted with the typed args.
            /// </summary>
            private void OnIsNightLandingExCompleted(object state) {
                if ((this.IsNightLandingExCompleted != null)) {
                    System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<global::GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.IsNightLandingExCompleted(this, new GaldaBex.Services.AppService.IsNightLandingExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards to the overload that takes a userState, passing null.
            /// </summary>
            public void IsNightLandingExAsync(string departure, string destination, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN) {
                this.IsNightLandingExAsync(departure, destination, dtOUT, dtOFF, dtON, dtIN, null);
            }
        }
        #endregion
    }
}
