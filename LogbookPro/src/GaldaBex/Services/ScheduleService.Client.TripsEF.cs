/*
 * Wraps the service's Begin/End trip operations in the event-based async pattern: each public
 * XxxAsync method boxes its arguments into an object array and hands ClientBase.InvokeAsync three
 * cached delegates. InvokeAsync calls OnBeginXxx, which unboxes the array by position and starts
 * the call through the explicit interface member, which forwards to the channel. When the call
 * ends, OnEndXxx wraps the End result in a one-element array, and OnXxxCompleted raises
 * XxxCompleted with that array, any error and the caller's userState. Argument positions tie each
 * Async method to its OnBegin method, so the two must change together.
 */
namespace GaldaBex.Services {
    public partial class ScheduleService {
        
        public partial class ScheduleServiceClient : System.ServiceModel.ClientBase<ScheduleService.IScheduleService>, ScheduleService.IScheduleService {
            
            /// <summary>
            /// Finishes an AddTripsEFEx call on the channel. The result must be the IAsyncResult
            /// returned by the matching Begin call, and a service fault is thrown from here.
            /// EditorBrowsable Advanced hides the member from the default IntelliSense list,
            /// because callers normally go through AddTripsEFExAsync.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            int ScheduleService.IScheduleService.EndAddTripsEFEx(System.IAsyncResult result) {
                return base.Channel.EndAddTripsEFEx(result);
            }
            
            /// <summary>
            /// Begin delegate run by InvokeAsync. It unpacks the array built in AddTripsEFExAsync,
            /// and indices 0 to 5 must follow that array's order. A slot of the wrong type throws
            /// InvalidCastException, but swapping two string slots, such as 1 and 2, would silently
            /// send the username as the filter.
            /// </summary>
            private System.IAsyncResult OnBeginAddTripsEFEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // The (int) cast is an unbox, so the slot must hold a boxed int; a boxed long
                // throws InvalidCastException and a null throws NullReferenceException.
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                string filter = ((string)(inValues[2]));
                byte[] tripData = ((byte[])(inValues[3]));
                // The slot holds the enum exactly as AddTripsEFExAsync boxed it, so this is a
                // plain unbox back to TimeZoneModes.
                GaldaBex.Utilities.TimeZoneModes timeZoneMode = ((GaldaBex.Utilities.TimeZoneModes)(inValues[4]));
                string timeZone = ((string)(inValues[5]));
                // The cast to the interface is needed because BeginAddTripsEFEx is implemented
                // explicitly and cannot be called by name on the class. callback and asyncState
                // from InvokeAsync pass through unchanged, so InvokeAsync can later run the End
                // delegate.
                return ((ScheduleService.IScheduleService)(this)).BeginAddTripsEFEx(accountId, accountUsername, filter, tripData, timeZoneMode, timeZone, callback, asyncState);
            }
            
            /// <summary>
            /// End delegate, called by InvokeAsync once the call finishes. The int is boxed into a
            /// one-element array that becomes e.Results, so the completed args read it at index 0.
            /// If EndAddTripsEFEx throws, InvokeAsync catches the exception and reports it through
            /// Error instead of returning results.
            /// </summary>
            private object[] OnEndAddTripsEFEx(System.IAsyncResult result) {
                int retVal = ((ScheduleService.IScheduleService)(this)).EndAddTripsEFEx(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Completion callback, posted to the synchronization context captured when
            /// AddTripsEFExAsync was called, so handlers run on that context, for example a UI
            /// thread. With no subscriber, the result is dropped.
            /// </summary>
            private void OnAddTripsEFExCompleted(object state) {
                if ((this.AddTripsEFExCompleted != null)) {
                    // state is the InvokeAsyncCompletedEventArgs that ClientBase passes to this
                    // callback.
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    // Results, Error, Cancelled and UserState are copied into the typed args. On
                    // failure Error holds the exception and Results carries no value, so handlers
                    // should check Error before they read the result.
                    this.AddTripsEFExCompleted(this, new ScheduleService.AddTripsEFExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Passes a null userState, so handlers see UserState as null and cannot use it to tell
            /// overlapping calls apart.
            /// </summary>
            public void AddTripsEFExAsync(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone) {
                this.AddTripsEFExAsync(accountId, accountUsername, filter, tripData, timeZoneMode, timeZone, null);
            }
            
            /// <summary>
            /// Starts the call without blocking and returns at once; the outcome arrives only
            /// through AddTripsEFExCompleted. The three delegates are built on first use and kept
            /// in fields, so later calls on this client reuse the same instances.
            /// </summary>
            public void AddTripsEFExAsync(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, object userState) {
                if ((this.onBeginAddTripsEFExDelegate == null)) {
                    this.onBeginAddTripsEFExDelegate = new BeginOperationDelegate(this.OnBeginAddTripsEFEx);
                }
                if ((this.onEndAddTripsEFExDelegate == null)) {
                    this.onEndAddTripsEFExDelegate = new EndOperationDelegate(this.OnEndAddTripsEFEx);
                }
                if ((this.onAddTripsEFExCompletedDelegate == null)) {
                    this.onAddTripsEFExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddTripsEFExCompleted);
                }
                // The order of this array sets the indices read in OnBeginAddTripsEFEx: accountId
                // 0, accountUsername 1, filter 2, tripData 3, timeZoneMode 4 and timeZone 5.
                // accountId and timeZoneMode are boxed here. userState travels separately and
                // comes back in the event args.
                base.InvokeAsync(this.onBeginAddTripsEFExDelegate, new object[] {
                            accountId,
                            accountUsername,
                            filter,
                            tripData,
                            timeZoneMode,
                            timeZone}, this.onEndAddTripsEFExDelegate, this.onAddTripsEFExCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Takes the same six parameters as AddTripsEFEx, but the End side returns trip DTOs
            /// instead of an int. The call goes straight to the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginAddAndGetTripsEFEx(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginAddAndGetTripsEFEx(accountId, accountUsername, filter, tripData, timeZoneMode, timeZone, callback, asyncState);
            }
            
            /// <summary>
            /// Finishes the call started by BeginAddAndGetTripsEFEx with the same IAsyncResult and
            /// returns the TripDTO array that the channel deserialized.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.TripDTO[] ScheduleService.IScheduleService.EndAddAndGetTripsEFEx(System.IAsyncResult result) {
                return base.Channel.EndAddAndGetTripsEFEx(result);
            }
            
            /// <summary>
            /// Unpacks the same index layout as OnBeginAddTripsEFEx, so AddAndGetTripsEFExAsync
            /// must keep that order. The three strings at 1, 2 and 5 can be swapped without any
            /// cast error.
            /// </summary>
            private System.IAsyncResult OnBeginAddAndGetTripsEFEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                string filter = ((string)(inValues[2]));
                byte[] tripData = ((byte[])(inValues[3]));
                GaldaBex.Utilities.TimeZoneModes timeZoneMode = ((GaldaBex.Utilities.TimeZoneModes)(inValues[4]));
                string timeZone = ((string)(inValues[5]));
                return ((ScheduleService.IScheduleService)(this)).BeginAddAndGetTripsEFEx(accountId, accountUsername, filter, tripData, timeZoneMode, timeZone, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the whole TripDTO array, not its elements, as the single Results entry, so
            /// e.Results[0] is the array itself.
            /// </summary>
            private object[] OnEndAddAndGetTripsEFEx(System.IAsyncResult result) {
                GaldaBex.Schemas.TripDTO[] retVal = ((ScheduleService.IScheduleService)(this)).EndAddAndGetTripsEFEx(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises AddAndGetTripsEFExCompleted on the captured context, building the typed args
            /// from the same four fields as the other completion callbacks.
            /// </summary>
            private void OnAddAndGetTripsEFExCompleted(object state) {
                if ((this.AddAndGetTripsEFExCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.AddAndGetTripsEFExCompleted(this, new ScheduleService.AddAndGetTripsEFExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Passes a null userState.
            /// </summary>
            public void AddAndGetTripsEFExAsync(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone) {
                this.AddAndGetTripsEFExAsync(accountId, accountUsername, filter, tripData, timeZoneMode, timeZone, null);
            }
            
            /// <summary>
            /// Caches its delegates lazily in the same way as AddTripsEFExAsync, but in this
            /// operation's own three fields, so the two operations never share callbacks or
            /// completion events.
            /// </summary>
            public void AddAndGetTripsEFExAsync(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, object userState) {
                if ((this.onBeginAddAndGetTripsEFExDelegate == null)) {
                    this.onBeginAddAndGetTripsEFExDelegate = new BeginOperationDelegate(this.OnBeginAddAndGetTripsEFEx);
                }
                if ((this.onEndAddAndGetTripsEFExDelegate == null)) {
                    this.onEndAddAndGetTripsEFExDelegate = new EndOperationDelegate(this.OnEndAddAndGetTripsEFEx);
                }
                if ((this.onAddAndGetTripsEFExCompletedDelegate == null)) {
                    this.onAddAndGetTripsEFExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddAndGetTripsEFExCompleted);
                }
                // This array's order must match indices 0 to 5 in OnBeginAddAndGetTripsEFEx.
                base.InvokeAsync(this.onBeginAddAndGetTripsEFExDelegate, new object[] {
                            accountId,
                            accountUsername,
                            filter,
                            tripData,
                            timeZoneMode,
                            timeZone}, this.onEndAddAndGetTripsEFExDelegate, this.onAddAndGetTripsEFExCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Follows the one-argument form of the pattern: userId is the only Begin argument
            /// besides the callback and state.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginGetTripCountEF(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetTripCountEF(userId, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the int from the channel, which OnEndGetTripCountEF later boxes.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            int ScheduleService.IScheduleService.EndGetTripCountEF(System.IAsyncResult result) {
                return base.Channel.EndGetTripCountEF(result);
            }
            
            /// <summary>
            /// userId is read from index 0, the only slot GetTripCountEFAsync fills. A shorter
            /// array would throw IndexOutOfRangeException here.
            /// </summary>
            private System.IAsyncResult OnBeginGetTripCountEF(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((ScheduleService.IScheduleService)(this)).BeginGetTripCountEF(userId, callback, asyncState);
            }
            
            /// <summary>
            /// For example, a count of 12 becomes new object[] { 12 }, and the completed args read
            /// it back from Results[0].
            /// </summary>
            private object[] OnEndGetTripCountEF(System.IAsyncResult result) {
                int retVal = ((ScheduleService.IScheduleService)(this)).EndGetTripCountEF(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Does nothing when no handler is attached to GetTripCountEFCompleted; otherwise it
            /// passes the count, or the error, to the handlers on the captured context.
            /// </summary>
            private void OnGetTripCountEFCompleted(object state) {
                if ((this.GetTripCountEFCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetTripCountEFCompleted(this, new ScheduleService.GetTripCountEFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetTripCountEFAsync(int userId) {
                this.GetTripCountEFAsync(userId, null);
            }
            
            /// <summary>
            /// Creates the begin, end and completed delegates once per client instance and then
            /// starts the call without waiting for it.
            /// </summary>
            public void GetTripCountEFAsync(int userId, object userState) {
                if ((this.onBeginGetTripCountEFDelegate == null)) {
                    this.onBeginGetTripCountEFDelegate = new BeginOperationDelegate(this.OnBeginGetTripCountEF);
                }
                if ((this.onEndGetTripCountEFDelegate == null)) {
                    this.onEndGetTripCountEFDelegate = new EndOperationDelegate(this.OnEndGetTripCountEF);
                }
                if ((this.onGetTripCountEFCompletedDelegate == null)) {
                    this.onGetTripCountEFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTripCountEFCompleted);
                }
                // Builds a one-element array with userId boxed at index 0.
                base.InvokeAsync(this.onBeginGetTripCountEFDelegate, new object[] {
                            userId}, this.onEndGetTripCountEFDelegate, this.onGetTripCountEFCompletedDelegate, userState);
            }
            
            /// <summary>
            /// This operation returns raw bytes instead of DTOs. The client passes them on without
            /// reading them.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginGetAllTripsEF(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetAllTripsEF(userId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] ScheduleService.IScheduleService.EndGetAllTripsEF(System.IAsyncResult result) {
                return base.Channel.EndGetAllTripsEF(result);
            }
            
            /// <summary>
            /// Reads userId from index 0, matching the single-slot array in GetAllTripsEFAsync.
            /// </summary>
            private System.IAsyncResult OnBeginGetAllTripsEF(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((ScheduleService.IScheduleService)(this)).BeginGetAllTripsEF(userId, callback, asyncState);
            }
            
            /// <summary>
            /// The byte array is stored as one Results entry, so e.Results[0] is the whole byte[]
            /// and not its first byte.
            /// </summary>
            private object[] OnEndGetAllTripsEF(System.IAsyncResult result) {
                byte[] retVal = ((ScheduleService.IScheduleService)(this)).EndGetAllTripsEF(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetAllTripsEFCompleted with the bytes, the error and the caller's userState.
            /// </summary>
            private void OnGetAllTripsEFCompleted(object state) {
                if ((this.GetAllTripsEFCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetAllTripsEFCompleted(this, new ScheduleService.GetAllTripsEFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetAllTripsEFAsync(int userId) {
                this.GetAllTripsEFAsync(userId, null);
            }
            
            /// <summary>
            /// Lazily caches this operation's three delegates, then hands userId and userState to
            /// InvokeAsync.
            /// </summary>
            public void GetAllTripsEFAsync(int userId, object userState) {
                if ((this.onBeginGetAllTripsEFDelegate == null)) {
                    this.onBeginGetAllTripsEFDelegate = new BeginOperationDelegate(this.OnBeginGetAllTripsEF);
                }
                if ((this.onEndGetAllTripsEFDelegate == null)) {
                    this.onEndGetAllTripsEFDelegate = new EndOperationDelegate(this.OnEndGetAllTripsEF);
                }
                if ((this.onGetAllTripsEFCompletedDelegate == null)) {
                    this.onGetAllTripsEFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllTripsEFCompleted);
                }
                base.InvokeAsync(this.onBeginGetAllTripsEFDelegate, new object[] {
                            userId}, this.onEndGetAllTripsEFDelegate, this.onGetAllTripsEFCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Takes the same userId argument as BeginGetAllTripsEF, but the End side returns
            /// TripDTO objects instead of bytes.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginGetAllTripsDTO(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetAllTripsDTO(userId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.TripDTO[] ScheduleService.IScheduleService.EndGetAllTripsDTO(System.IAsyncResult result) {
                return base.Channel.EndGetAllTripsDTO(result);
            }
            
            /// <summary>
            /// Reads userId from index 0, the order set in GetAllTripsDTOAsync.
            /// </summary>
            private System.IAsyncResult OnBeginGetAllTripsDTO(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((ScheduleService.IScheduleService)(this)).BeginGetAllTripsDTO(userId, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the TripDTO array as the single Results entry.
            /// </summary>
            private object[] OnEndGetAllTripsDTO(System.IAsyncResult result) {
                GaldaBex.Schemas.TripDTO[] retVal = ((ScheduleService.IScheduleService)(this)).EndGetAllTripsDTO(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetAllTripsDTOCompleted on the captured context; with no subscriber, the DTOs
            /// are dropped.
            /// </summary>
            private void OnGetAllTripsDTOCompleted(object state) {
                if ((this.GetAllTripsDTOCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetAllTripsDTOCompleted(this, new ScheduleService.GetAllTripsDTOCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetAllTripsDTOAsync(int userId) {
                this.GetAllTripsDTOAsync(userId, null);
            }
            
            /// <summary>
            /// Uses its own cached delegates, separate from those of GetAllTripsEF, so completions
            /// of the two calls go to different events.
            /// </summary>
            public void GetAllTripsDTOAsync(int userId, object userState) {
                if ((this.onBeginGetAllTripsDTODelegate == null)) {
                    this.onBeginGetAllTripsDTODelegate = new BeginOperationDelegate(this.OnBeginGetAllTripsDTO);
                }
                if ((this.onEndGetAllTripsDTODelegate == null)) {
                    this.onEndGetAllTripsDTODelegate = new EndOperationDelegate(this.OnEndGetAllTripsDTO);
                }
                if ((this.onGetAllTripsDTOCompletedDelegate == null)) {
                    this.onGetAllTripsDTOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllTripsDTOCompleted);
                }
                base.InvokeAsync(this.onBeginGetAllTripsDTODelegate, new object[] {
                            userId}, this.onEndGetAllTripsDTODelegate, this.onGetAllTripsDTOCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards userId, collation and includeDH in that order, followed by the callback and
            /// state as in the other Begin members.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginExportTripsDTO(int userId, GaldaBex.Utilities.Collation collation, bool includeDH, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginExportTripsDTO(userId, collation, includeDH, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.TripExportDTO[] ScheduleService.IScheduleService.EndExportTripsDTO(System.IAsyncResult result) {
                return base.Channel.EndExportTripsDTO(result);
            }
            
            /// <summary>
            /// Reads userId from 0, collation from 1 and includeDH from 2, matching
            /// ExportTripsDTOAsync's array. The three slots have different types, so a reordering
            /// fails at a cast instead of passing wrong values.
            /// </summary>
            private System.IAsyncResult OnBeginExportTripsDTO(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                GaldaBex.Utilities.Collation collation = ((GaldaBex.Utilities.Collation)(inValues[1]));
                // The unbox to bool throws NullReferenceException on a null slot instead of
                // falling back to false.
                bool includeDH = ((bool)(inValues[2]));
                return ((ScheduleService.IScheduleService)(this)).BeginExportTripsDTO(userId, collation, includeDH, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the TripExportDTO array as Results[0].
            /// </summary>
            private object[] OnEndExportTripsDTO(System.IAsyncResult result) {
                GaldaBex.Schemas.TripExportDTO[] retVal = ((ScheduleService.IScheduleService)(this)).EndExportTripsDTO(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises ExportTripsDTOCompleted with the export array or the error.
            /// </summary>
            private void OnExportTripsDTOCompleted(object state) {
                if ((this.ExportTripsDTOCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.ExportTripsDTOCompleted(this, new ScheduleService.ExportTripsDTOCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void ExportTripsDTOAsync(int userId, GaldaBex.Utilities.Collation collation, bool includeDH) {
                this.ExportTripsDTOAsync(userId, collation, includeDH, null);
            }
            
            /// <summary>
            /// After the one-time delegate setup, it starts the export and returns without waiting.
            /// </summary>
            public void ExportTripsDTOAsync(int userId, GaldaBex.Utilities.Collation collation, bool includeDH, object userState) {
                if ((this.onBeginExportTripsDTODelegate == null)) {
                    this.onBeginExportTripsDTODelegate = new BeginOperationDelegate(this.OnBeginExportTripsDTO);
                }
                if ((this.onEndExportTripsDTODelegate == null)) {
                    this.onEndExportTripsDTODelegate = new EndOperationDelegate(this.OnEndExportTripsDTO);
                }
                if ((this.onExportTripsDTOCompletedDelegate == null)) {
                    this.onExportTripsDTOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportTripsDTOCompleted);
                }
                // The array order userId, collation, includeDH must match the indices in
                // OnBeginExportTripsDTO.
                base.InvokeAsync(this.onBeginExportTripsDTODelegate, new object[] {
                            userId,
                            collation,
                            includeDH}, this.onEndExportTripsDTODelegate, this.onExportTripsDTOCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Looks up a single trip by tripId, not by userId, and returns its bytes.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginGetTripEF(int tripId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetTripEF(tripId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] ScheduleService.IScheduleService.EndGetTripEF(System.IAsyncResult result) {
                return base.Channel.EndGetTripEF(result);
            }
            
            /// <summary>
            /// The key is tripId, but it still sits at index 0, as GetTripEFAsync places it.
            /// </summary>
            private System.IAsyncResult OnBeginGetTripEF(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int tripId = ((int)(inValues[0]));
                return ((ScheduleService.IScheduleService)(this)).BeginGetTripEF(tripId, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the trip's byte array into a one-element Results array.
            /// </summary>
            private object[] OnEndGetTripEF(System.IAsyncResult result) {
                byte[] retVal = ((ScheduleService.IScheduleService)(this)).EndGetTripEF(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetTripEFCompleted with the bytes, the error and userState.
            /// </summary>
            private void OnGetTripEFCompleted(object state) {
                if ((this.GetTripEFCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetTripEFCompleted(this, new ScheduleService.GetTripEFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetTripEFAsync(int tripId) {
                this.GetTripEFAsync(tripId, null);
            }
            
            /// <summary>
            /// Caches this operation's three delegates on first use and reuses them on later calls.
            /// </summary>
            public void GetTripEFAsync(int tripId, object userState) {
                if ((this.onBeginGetTripEFDelegate == null)) {
                    this.onBeginGetTripEFDelegate = new BeginOperationDelegate(this.OnBeginGetTripEF);
                }
                if ((this.onEndGetTripEFDelegate == null)) {
                    this.onEndGetTripEFDelegate = new EndOperationDelegate(this.OnEndGetTripEF);
                }
                if ((this.onGetTripEFCompletedDelegate == null)) {
                    this.onGetTripEFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTripEFCompleted);
                }
                base.InvokeAsync(this.onBeginGetTripEFDelegate, new object[] {
                            tripId}, this.onEndGetTripEFDelegate, this.onGetTripEFCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Fetches a single trip by tripId as a TripDTO.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginGetTripDTO(int tripId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetTripDTO(tripId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.TripDTO ScheduleService.IScheduleService.EndGetTripDTO(System.IAsyncResult result) {
                return base.Channel.EndGetTripDTO(result);
            }
            
            /// <summary>
            /// Reads tripId from index 0.
            /// </summary>
            private System.IAsyncResult OnBeginGetTripDTO(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int tripId = ((int)(inValues[0]));
                return ((ScheduleService.IScheduleService)(this)).BeginGetTripDTO(tripId, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps a single TripDTO, not an array. A null result gives { null }, so the Results
            /// array always has exactly one entry.
            /// </summary>
            private object[] OnEndGetTripDTO(System.IAsyncResult result) {
                GaldaBex.Schemas.TripDTO retVal = ((ScheduleService.IScheduleService)(this)).EndGetTripDTO(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetTripDTOCompleted on the captured context.
            /// </summary>
            private void OnGetTripDTOCompleted(object state) {
                if ((this.GetTripDTOCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetTripDTOCompleted(this, new ScheduleService.GetTripDTOCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetTripDTOAsync(int tripId) {
                this.GetTripDTOAsync(tripId, null);
            }
            
            /// <summary>
            /// Sets up its delegates lazily, then starts the call with tripId and userState.
            /// </summary>
            public void GetTripDTOAsync(int tripId, object userState) {
                if ((this.onBeginGetTripDTODelegate == null)) {
                    this.onBeginGetTripDTODelegate = new BeginOperationDelegate(this.OnBeginGetTripDTO);
                }
                if ((this.onEndGetTripDTODelegate == null)) {
                    this.onEndGetTripDTODelegate = new EndOperationDelegate(this.OnEndGetTripDTO);
                }
                if ((this.onGetTripDTOCompletedDelegate == null)) {
                    this.onGetTripDTOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTripDTOCompleted);
                }
                base.InvokeAsync(this.onBeginGetTripDTODelegate, new object[] {
                            tripId}, this.onEndGetTripDTODelegate, this.onGetTripDTOCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Asks the channel to delete every trip for userId; the End side reports the outcome
            /// as a bool.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginDeleteAllTripsEF(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginDeleteAllTripsEF(userId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool ScheduleService.IScheduleService.EndDeleteAllTripsEF(System.IAsyncResult result) {
                return base.Channel.EndDeleteAllTripsEF(result);
            }
            
            /// <summary>
            /// Reads userId from index 0, matching DeleteAllTripsEFAsync.
            /// </summary>
            private System.IAsyncResult OnBeginDeleteAllTripsEF(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                return ((ScheduleService.IScheduleService)(this)).BeginDeleteAllTripsEF(userId, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the bool into Results[0]. If the call failed, handlers get Error instead of
            /// this value.
            /// </summary>
            private object[] OnEndDeleteAllTripsEF(System.IAsyncResult result) {
                bool retVal = ((ScheduleService.IScheduleService)(this)).EndDeleteAllTripsEF(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises DeleteAllTripsEFCompleted; without a subscriber, the outcome of the delete is
            /// not reported anywhere.
            /// </summary>
            private void OnDeleteAllTripsEFCompleted(object state) {
                if ((this.DeleteAllTripsEFCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.DeleteAllTripsEFCompleted(this, new ScheduleService.DeleteAllTripsEFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void DeleteAllTripsEFAsync(int userId) {
                this.DeleteAllTripsEFAsync(userId, null);
            }
            
            /// <summary>
            /// Returns before the delete finishes, so callers learn the outcome only from
            /// DeleteAllTripsEFCompleted.
            /// </summary>
            public void DeleteAllTripsEFAsync(int userId, object userState) {
                if ((this.onBeginDeleteAllTripsEFDelegate == null)) {
                    this.onBeginDeleteAllTripsEFDelegate = new BeginOperationDelegate(this.OnBeginDeleteAllTripsEF);
                }
                if ((this.onEndDeleteAllTripsEFDelegate == null)) {
                    this.onEndDeleteAllTripsEFDelegate = new EndOperationDelegate(this.OnEndDeleteAllTripsEF);
                }
                if ((this.onDeleteAllTripsEFCompletedDelegate == null)) {
                    this.onDeleteAllTripsEFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteAllTripsEFCompleted);
                }
                base.InvokeAsync(this.onBeginDeleteAllTripsEFDelegate, new object[] {
                            userId}, this.onEndDeleteAllTripsEFDelegate, this.onDeleteAllTripsEFCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Deletes a single trip by tripId and returns a bool from the End side.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginDeleteTripEF(int tripId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginDeleteTripEF(tripId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool ScheduleService.IScheduleService.EndDeleteTripEF(System.IAsyncResult result) {
                return base.Channel.EndDeleteTripEF(result);
            }
            
            /// <summary>
            /// Reads tripId from index 0, matching DeleteTripEFAsync.
            /// </summary>
            private System.IAsyncResult OnBeginDeleteTripEF(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int tripId = ((int)(inValues[0]));
                return ((ScheduleService.IScheduleService)(this)).BeginDeleteTripEF(tripId, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the bool as the single Results entry.
            /// </summary>
            private object[] OnEndDeleteTripEF(System.IAsyncResult result) {
                bool retVal = ((ScheduleService.IScheduleService)(this)).EndDeleteTripEF(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises DeleteTripEFCompleted with the bool or the error and the caller's userState.
            /// </summary>
            private void OnDeleteTripEFCompleted(object state) {
                if ((this.DeleteTripEFCompleted != null)) {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.DeleteTripEFCompleted(this, new ScheduleService.DeleteTripEFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void DeleteTripEFAsync(int tripId) {
                this.DeleteTripEFAsync(tripId, null);
            }
            
            /// <summary>
            /// Uses its own delegate fields, separate from DeleteAllTripsEF, so a single-trip
            /// delete completes through DeleteTripEFCompleted only.
            /// </summary>
            public void DeleteTripEFAsync(int tripId, object userState) {
                if ((this.onBeginDeleteTripEFDelegate == null)) {
                    this.onBeginDeleteTripEFDelegate = new BeginOperationDelegate(this.OnBeginDeleteTripEF);
                }
                if ((this.onEndDeleteTripEFDelegate == null)) {
                    this.onEndDeleteTripEFDelegate = new EndOperationDelegate(this.OnEndDeleteTripEF);
                }
                if ((this.onDeleteTripEFCompletedDelegate == null)) {
                    this.onDeleteTripEFCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTripEFCompleted);
                }
                // Passes tripId as the only array element, which lands at index 0 for
                // OnBeginDeleteTripEF.
                base.InvokeAsync(this.onBeginDeleteTripEFDelegate, new object[] {
                            tripId}, this.onEndDeleteTripEFDelegate, this.onDeleteTripEFCompletedDelegate, userState);
            }
        }
    }
}
