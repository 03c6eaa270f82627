#pragma warning disable 1591

namespace GaldaBex.Services {
    
    
    public partial class ScheduleService {

        public partial class ScheduleServiceClient : global::System.ServiceModel.ClientBase<IScheduleService>, IScheduleService {
            
            /// <summary>
            /// Completion callback for GetTripsDHAsync. InvokeAsync calls it through the
            /// SendOrPostCallback cached in onGetTripsDHCompletedDelegate, posted to the
            /// synchronization context that was current when GetTripsDHAsync was called, so with a
            /// UI context handlers run on the UI thread.
            /// </summary>
            private void OnGetTripsDHCompleted(object state) {
                // With no subscriber to GetTripsDHCompleted, the reply and any error InvokeAsync
                // captured are discarded without notice, so a failed call goes unseen unless a
                // handler is attached before the call finishes.
                if ((this.GetTripsDHCompleted != null)) {
                    // The state object is the InvokeAsyncCompletedEventArgs that ClientBase builds
                    // after the end delegate runs; its Results holds the array returned by the end
                    // delegate, or is left unset when Error is filled.
                    global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    // Results, Error, Cancelled and UserState pass through unchanged, so the
                    // userState given to GetTripsDHAsync comes back here to tell overlapping calls
                    // apart.
                    this.GetTripsDHCompleted(this, new GetTripsDHCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Passes a null userState, so completions of two concurrent calls through this
            /// overload carry no token to distinguish them.
            /// </summary>
            public void GetTripsDHAsync(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation) {
                this.GetTripsDHAsync(accountId, accountUsername, collation, null);
            }
            
            /// <summary>
            /// Returns as soon as InvokeAsync has started the call; the outcome arrives only
            /// through the GetTripsDHCompleted event.
            /// </summary>
            public void GetTripsDHAsync(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation, object userState) {
                // The three delegates are created on first use and kept in fields of this client
                // instance, so later calls reuse the same bound delegates instead of allocating
                // new ones.
                if ((this.onBeginGetTripsDHDelegate == null)) {
                    this.onBeginGetTripsDHDelegate = new BeginOperationDelegate(this.OnBeginGetTripsDH);
                }
                if ((this.onEndGetTripsDHDelegate == null)) {
                    this.onEndGetTripsDHDelegate = new EndOperationDelegate(this.OnEndGetTripsDH);
                }
                if ((this.onGetTripsDHCompletedDelegate == null)) {
                    this.onGetTripsDHCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetTripsDHCompleted);
                }
                // The array order accountId, accountUsername, collation is the contract with
                // OnBeginGetTripsDH, which reads the values back by index; reordering it here
                // without changing that method breaks the call.
                base.InvokeAsync(this.onBeginGetTripsDHDelegate, new object[] {
                            accountId,
                            accountUsername,
                            collation}, this.onEndGetTripsDHDelegate, this.onGetTripsDHCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Explicit IScheduleService member marked Advanced so editors hide it from ordinary
            /// completion lists; it sends the request straight through base.Channel and hands
            /// callback and asyncState on unchanged.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult ScheduleService.IScheduleService.BeginGetTripDS(int accountId, string accountUsername, bool deleteAfterGet, global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetTripDS(accountId, accountUsername, deleteAfterGet, callback, asyncState);
            }
            
            /// <summary>
            /// Must be given the IAsyncResult that BeginGetTripDS returned; the channel's End call
            /// yields the reply bytes or throws the fault or communication error raised by the
            /// request.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] ScheduleService.IScheduleService.EndGetTripDS(global::System.IAsyncResult result) {
                return base.Channel.EndGetTripDS(result);
            }
            
            /// <summary>
            /// Begin delegate for GetTripDSAsync. For GetTripDSAsync(7, "crew", true) the array is
            /// [7, "crew", true]: index 0 unboxes to 7, index 1 casts to "crew", index 2 unboxes to
            /// true. Each cast must match the boxed type exactly, or an InvalidCastException is
            /// thrown.
            /// </summary>
            private global::System.IAsyncResult OnBeginGetTripDS(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                bool deleteAfterGet = ((bool)(inValues[2]));
                // The cast to IScheduleService is required because BeginGetTripDS is implemented
                // explicitly and cannot be called on the class type; it routes to the forwarding
                // member above.
                return ((IScheduleService)(this)).BeginGetTripDS(accountId, accountUsername, deleteAfterGet, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the byte array in a one-element object array, which ClientBase exposes as
            /// Results on the completion arguments, with the reply at index 0.
            /// </summary>
            private object[] OnEndGetTripDS(global::System.IAsyncResult result) {
                byte[] retVal = ((IScheduleService)(this)).EndGetTripDS(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetTripDSCompleted on the posting context; when no handler is attached the
            /// reply and any error are dropped.
            /// </summary>
            private void OnGetTripDSCompleted(object state) {
                if ((this.GetTripDSCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    // The typed GetTripDSCompletedEventArgs receives the same four values
                    // InvokeAsync collected, including the caller's userState token.
                    this.GetTripDSCompleted(this, new GetTripDSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Convenience overload with a null userState; deleteAfterGet is forwarded unchanged.
            /// </summary>
            public void GetTripDSAsync(int accountId, string accountUsername, bool deleteAfterGet) {
                this.GetTripDSAsync(accountId, accountUsername, deleteAfterGet, null);
            }
            
            /// <summary>
            /// Starts GetTripDS without blocking; deleteAfterGet travels to the service as the
            /// third array element and then as the third Begin argument.
            /// </summary>
            public void GetTripDSAsync(int accountId, string accountUsername, bool deleteAfterGet, object userState) {
                // Lazy creation keeps one delegate per operation per client instance; the three
                // checks are independent, so each field is filled on the first call that finds it
                // null.
                if ((this.onBeginGetTripDSDelegate == null)) {
                    this.onBeginGetTripDSDelegate = new BeginOperationDelegate(this.OnBeginGetTripDS);
                }
                if ((this.onEndGetTripDSDelegate == null)) {
                    this.onEndGetTripDSDelegate = new EndOperationDelegate(this.OnEndGetTripDS);
                }
                if ((this.onGetTripDSCompletedDelegate == null)) {
                    this.onGetTripDSCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetTripDSCompleted);
                }
                // Packs accountId, accountUsername and deleteAfterGet at indices 0, 1 and 2,
                // matching the unboxing in OnBeginGetTripDS; the int and bool are boxed here and
                // unboxed there.
                base.InvokeAsync(this.onBeginGetTripDSDelegate, new object[] {
                            accountId,
                            accountUsername,
                            deleteAfterGet}, this.onEndGetTripDSDelegate, this.onGetTripDSCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Same parameter list and byte-array reply as GetTripDS, but sent as the separate
            /// BeginGetTripDataSet operation on the channel.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult ScheduleService.IScheduleService.BeginGetTripDataSet(int accountId, string accountUsername, bool deleteAfterGet, global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetTripDataSet(accountId, accountUsername, deleteAfterGet, callback, asyncState);
            }
            
            /// <summary>
            /// Blocks until the GetTripDataSet reply is available when the operation has not yet
            /// completed, then returns the bytes or rethrows the failure.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] ScheduleService.IScheduleService.EndGetTripDataSet(global::System.IAsyncResult result) {
                return base.Channel.EndGetTripDataSet(result);
            }
            
            /// <summary>
            /// Reads the three values in the order GetTripDataSetAsync packed them; a bool in slot
            /// 2 that arrived as any other boxed type would fail the unbox.
            /// </summary>
            private global::System.IAsyncResult OnBeginGetTripDataSet(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                bool deleteAfterGet = ((bool)(inValues[2]));
                return ((IScheduleService)(this)).BeginGetTripDataSet(accountId, accountUsername, deleteAfterGet, callback, asyncState);
            }
            
            /// <summary>
            /// Produces the one-element Results array for GetTripDataSetCompleted; index 0 holds
            /// the byte array, or null when the service returns null.
            /// </summary>
            private object[] OnEndGetTripDataSet(global::System.IAsyncResult result) {
                byte[] retVal = ((IScheduleService)(this)).EndGetTripDataSet(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raised on the context captured by GetTripDataSetAsync; the null check means calls
            /// made before any handler is attached finish silently.
            /// </summary>
            private void OnGetTripDataSetCompleted(object state) {
                if ((this.GetTripDataSetCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetTripDataSetCompleted(this, new GetTripDataSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload without a state token; the null becomes UserState in the completion
            /// arguments.
            /// </summary>
            public void GetTripDataSetAsync(int accountId, string accountUsername, bool deleteAfterGet) {
                this.GetTripDataSetAsync(accountId, accountUsername, deleteAfterGet, null);
            }
            
            /// <summary>
            /// Starts GetTripDataSet through InvokeAsync. Because the three delegate fields are per
            /// instance, concurrent calls share them, and only the userState keeps completions
            /// apart.
            /// </summary>
            public void GetTripDataSetAsync(int accountId, string accountUsername, bool deleteAfterGet, object userState) {
                if ((this.onBeginGetTripDataSetDelegate == null)) {
                    this.onBeginGetTripDataSetDelegate = new BeginOperationDelegate(this.OnBeginGetTripDataSet);
                }
                if ((this.onEndGetTripDataSetDelegate == null)) {
                    this.onEndGetTripDataSetDelegate = new EndOperationDelegate(this.OnEndGetTripDataSet);
                }
                if ((this.onGetTripDataSetCompletedDelegate == null)) {
                    this.onGetTripDataSetCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetTripDataSetCompleted);
                }
                // The order accountId, accountUsername, deleteAfterGet must stay aligned with
                // OnBeginGetTripDataSet.
                base.InvokeAsync(this.onBeginGetTripDataSetDelegate, new object[] {
                            accountId,
                            accountUsername,
                            deleteAfterGet}, this.onEndGetTripDataSetDelegate, this.onGetTripDataSetCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards Purge to the channel with only the two account values; the reply is a bool.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult ScheduleService.IScheduleService.BeginPurge(int accountId, string accountUsername, global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginPurge(accountId, accountUsername, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the service's bool for Purge; a transport or fault error surfaces as an
            /// exception from this call.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            bool ScheduleService.IScheduleService.EndPurge(global::System.IAsyncResult result) {
                return base.Channel.EndPurge(result);
            }
            
            /// <summary>
            /// Two-slot array: index 0 unboxes to the account id and index 1 casts to the username;
            /// Purge takes no further values.
            /// </summary>
            private global::System.IAsyncResult OnBeginPurge(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                return ((IScheduleService)(this)).BeginPurge(accountId, accountUsername, callback, asyncState);
            }
            
            /// <summary>
            /// The bool reply is boxed into the single Results slot for PurgeCompleted.
            /// </summary>
            private object[] OnEndPurge(global::System.IAsyncResult result) {
                bool retVal = ((IScheduleService)(this)).EndPurge(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Forwards the Purge outcome to PurgeCompleted subscribers; when there are none, even
            /// an exception recorded in Error is not observed.
            /// </summary>
            private void OnPurgeCompleted(object state) {
                if ((this.PurgeCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.PurgeCompleted(this, new PurgeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Null-state overload of PurgeAsync.
            /// </summary>
            public void PurgeAsync(int accountId, string accountUsername) {
                this.PurgeAsync(accountId, accountUsername, null);
            }
            
            /// <summary>
            /// Starts Purge asynchronously; the result, including a false reply, is known only
            /// inside a PurgeCompleted handler.
            /// </summary>
            public void PurgeAsync(int accountId, string accountUsername, object userState) {
                if ((this.onBeginPurgeDelegate == null)) {
                    this.onBeginPurgeDelegate = new BeginOperationDelegate(this.OnBeginPurge);
                }
                if ((this.onEndPurgeDelegate == null)) {
                    this.onEndPurgeDelegate = new EndOperationDelegate(this.OnEndPurge);
                }
                if ((this.onPurgeCompletedDelegate == null)) {
                    this.onPurgeCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnPurgeCompleted);
                }
                // Passes exactly two elements, accountId then accountUsername, which is what
                // OnBeginPurge indexes.
                base.InvokeAsync(this.onBeginPurgeDelegate, new object[] {
                            accountId,
                            accountUsername}, this.onEndPurgeDelegate, this.onPurgeCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards DeleteTrip with the trip identified by two strings, tripNumber and
            /// tripStartDate, both passed to the channel unchanged as text.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult ScheduleService.IScheduleService.BeginDeleteTrip(int accountId, string accountUsername, string tripNumber, string tripStartDate, global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginDeleteTrip(accountId, accountUsername, tripNumber, tripStartDate, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the bool the service sends for DeleteTrip, or throws the error the request
            /// produced.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            bool ScheduleService.IScheduleService.EndDeleteTrip(global::System.IAsyncResult result) {
                return base.Channel.EndDeleteTrip(result);
            }
            
            /// <summary>
            /// Indices 2 and 3 are both strings, so if the packing order in DeleteTripAsync swapped
            /// tripNumber and tripStartDate, both casts would still succeed and the service would
            /// get the values in the wrong parameters with no error.
            /// </summary>
            private global::System.IAsyncResult OnBeginDeleteTrip(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                string tripNumber = ((string)(inValues[2]));
                string tripStartDate = ((string)(inValues[3]));
                return ((IScheduleService)(this)).BeginDeleteTrip(accountId, accountUsername, tripNumber, tripStartDate, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the DeleteTrip bool into the one-element array used as Results.
            /// </summary>
            private object[] OnEndDeleteTrip(global::System.IAsyncResult result) {
                bool retVal = ((IScheduleService)(this)).EndDeleteTrip(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises DeleteTripCompleted with the typed arguments built from the InvokeAsync
            /// state.
            /// </summary>
            private void OnDeleteTripCompleted(object state) {
                if ((this.DeleteTripCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.DeleteTripCompleted(this, new DeleteTripCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload that supplies a null userState for DeleteTripAsync.
            /// </summary>
            public void DeleteTripAsync(int accountId, string accountUsername, string tripNumber, string tripStartDate) {
                this.DeleteTripAsync(accountId, accountUsername, tripNumber, tripStartDate, null);
            }
            
            /// <summary>
            /// Starts DeleteTrip without waiting; its completion is reported only through
            /// DeleteTripCompleted, posted to the caller's context.
            /// </summary>
            public void DeleteTripAsync(int accountId, string accountUsername, string tripNumber, string tripStartDate, object userState) {
                if ((this.onBeginDeleteTripDelegate == null)) {
                    this.onBeginDeleteTripDelegate = new BeginOperationDelegate(this.OnBeginDeleteTrip);
                }
                if ((this.onEndDeleteTripDelegate == null)) {
                    this.onEndDeleteTripDelegate = new EndOperationDelegate(this.OnEndDeleteTrip);
                }
                if ((this.onDeleteTripCompletedDelegate == null)) {
                    this.onDeleteTripCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnDeleteTripCompleted);
                }
                // Four elements in the order accountId, accountUsername, tripNumber,
                // tripStartDate, matching indices 0 to 3 in OnBeginDeleteTrip.
                base.InvokeAsync(this.onBeginDeleteTripDelegate, new object[] {
                            accountId,
                            accountUsername,
                            tripNumber,
                            tripStartDate}, this.onEndDeleteTripDelegate, this.onDeleteTripCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards AddTrips with the trip bytes, a filter string and a TimeZoneModes value;
            /// the reply is an int.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult ScheduleService.IScheduleService.BeginAddTrips(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginAddTrips(accountId, accountUsername, filter, tripData, timeZoneMode, callback, asyncState);
            }
            
            /// <summary>
            /// Completes AddTrips and returns the int from the service, or throws the error raised
            /// by the request.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            int ScheduleService.IScheduleService.EndAddTrips(global::System.IAsyncResult result) {
                return base.Channel.EndAddTrips(result);
            }
            
            /// <summary>
            /// Five-slot unpacking; index 4 unboxes to GaldaBex.Utilities.TimeZoneModes, which
            /// works because AddTripsAsync boxed a value of that same enum type. A boxed plain int
            /// in that slot would not unbox to the enum.
            /// </summary>
            private global::System.IAsyncResult OnBeginAddTrips(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                string filter = ((string)(inValues[2]));
                byte[] tripData = ((byte[])(inValues[3]));
                GaldaBex.Utilities.TimeZoneModes timeZoneMode = ((GaldaBex.Utilities.TimeZoneModes)(inValues[4]));
                // The tripData reference taken from the array is passed on as is; the casts do not
                // duplicate the bytes.
                return ((IScheduleService)(this)).BeginAddTrips(accountId, accountUsername, filter, tripData, timeZoneMode, callback, asyncState);
            }
            
            /// <summary>
            /// The int reply becomes Results[0] for AddTripsCompleted.
            /// </summary>
            private object[] OnEndAddTrips(global::System.IAsyncResult result) {
                int retVal = ((IScheduleService)(this)).EndAddTrips(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raised on the posting context; UserState is the token given to the six-argument
            /// AddTripsAsync, or null.
            /// </summary>
            private void OnAddTripsCompleted(object state) {
                if ((this.AddTripsCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.AddTripsCompleted(this, new AddTripsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Null-state overload of AddTripsAsync; all five values are forwarded.
            /// </summary>
            public void AddTripsAsync(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode) {
                this.AddTripsAsync(accountId, accountUsername, filter, tripData, timeZoneMode, null);
            }
            
            /// <summary>
            /// Starts AddTrips through InvokeAsync; the caller gets control back at once and the
            /// int arrives in AddTripsCompleted.
            /// </summary>
            public void AddTripsAsync(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, object userState) {
                if ((this.onBeginAddTripsDelegate == null)) {
                    this.onBeginAddTripsDelegate = new BeginOperationDelegate(this.OnBeginAddTrips);
                }
                if ((this.onEndAddTripsDelegate == null)) {
                    this.onEndAddTripsDelegate = new EndOperationDelegate(this.OnEndAddTrips);
                }
                if ((this.onAddTripsCompletedDelegate == null)) {
                    this.onAddTripsCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnAddTripsCompleted);
                }
                // Order accountId, accountUsername, filter, tripData, timeZoneMode must stay
                // aligned with indices 0 to 4 in OnBeginAddTrips; filter and accountUsername are
                // both strings, so swapping them would not be caught by the casts.
                base.InvokeAsync(this.onBeginAddTripsDelegate, new object[] {
                            accountId,
                            accountUsername,
                            filter,
                            tripData,
                            timeZoneMode}, this.onEndAddTripsDelegate, this.onAddTripsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Takes no service arguments and forwards only the callback and state to the channel.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult ScheduleService.IScheduleService.BeginGetFilterList(global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetFilterList(callback, asyncState);
            }
            
            /// <summary>
            /// Returns the filter list as an untyped object array straight from the channel.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            object[] ScheduleService.IScheduleService.EndGetFilterList(global::System.IAsyncResult result) {
                return base.Channel.EndGetFilterList(result);
            }
            
            /// <summary>
            /// Ignores inValues, which is why GetFilterListAsync can pass null for the argument
            /// array.
            /// </summary>
            private global::System.IAsyncResult OnBeginGetFilterList(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                return ((IScheduleService)(this)).BeginGetFilterList(callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the object array inside another one-element array, so Results[0] is the whole
            /// filter list. For a list of three filters, Results has length 1, not 3.
            /// </summary>
            private object[] OnEndGetFilterList(global::System.IAsyncResult result) {
                object[] retVal = ((IScheduleService)(this)).EndGetFilterList(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Delivers the filter list to GetFilterListCompleted subscribers on the captured
            /// context.
            /// </summary>
            private void OnGetFilterListCompleted(object state) {
                if ((this.GetFilterListCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetFilterListCompleted(this, new GetFilterListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Starts GetFilterList with a null userState.
            /// </summary>
            public void GetFilterListAsync() {
                this.GetFilterListAsync(null);
            }
            
            /// <summary>
            /// Starts GetFilterList asynchronously; the delegates are cached on first use like the
            /// other operations.
            /// </summary>
            public void GetFilterListAsync(object userState) {
                if ((this.onBeginGetFilterListDelegate == null)) {
                    this.onBeginGetFilterListDelegate = new BeginOperationDelegate(this.OnBeginGetFilterList);
                }
                if ((this.onEndGetFilterListDelegate == null)) {
                    this.onEndGetFilterListDelegate = new EndOperationDelegate(this.OnEndGetFilterList);
                }
                if ((this.onGetFilterListCompletedDelegate == null)) {
                    this.onGetFilterListCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetFilterListCompleted);
                }
                // Passes null instead of an argument array, since OnBeginGetFilterList reads
                // nothing from it.
                base.InvokeAsync(this.onBeginGetFilterListDelegate, null, this.onEndGetFilterListDelegate, this.onGetFilterListCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Parameterless forwarder for BeginGetTimeZoneList.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult ScheduleService.IScheduleService.BeginGetTimeZoneList(global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetTimeZoneList(callback, asyncState);
            }
            
            /// <summary>
            /// Returns the CustomTimeZone array that the channel call yields.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.CustomTimeZone[] ScheduleService.IScheduleService.EndGetTimeZoneList(global::System.IAsyncResult result) {
                return base.Channel.EndGetTimeZoneList(result);
            }
            
            /// <summary>
            /// Like OnBeginGetFilterList, it never touches inValues, so a null array is acceptable.
            /// </summary>
            private global::System.IAsyncResult OnBeginGetTimeZoneList(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                return ((IScheduleService)(this)).BeginGetTimeZoneList(callback, asyncState);
            }
            
            /// <summary>
            /// Places the CustomTimeZone array as the single Results entry, so Results[0] is the
            /// entire array.
            /// </summary>
            private object[] OnEndGetTimeZoneList(global::System.IAsyncResult result) {
                GaldaBex.Schemas.CustomTimeZone[] retVal = ((IScheduleService)(this)).EndGetTimeZoneList(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetTimeZoneListCompleted with the typed arguments; without a handler the list
            /// is discarded.
            /// </summary>
            private void OnGetTimeZoneListCompleted(object state) {
                if ((this.GetTimeZoneListCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetTimeZoneListCompleted(this, new GetTimeZoneListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Null-state overload of GetTimeZoneListAsync.
            /// </summary>
            public void GetTimeZoneListAsync() {
                this.GetTimeZoneListAsync(null);
            }
            
            /// <summary>
            /// Creates and caches the three delegates for GetTimeZoneList, then starts the call.
            /// </summary>
            public void GetTimeZoneListAsync(object userState) {
                if ((this.onBeginGetTimeZoneListDelegate == null)) {
                    this.onBeginGetTimeZoneListDelegate = new BeginOperationDelegate(this.OnBeginGetTimeZoneList);
                }
                if ((this.onEndGetTimeZoneListDelegate == null)) {
                    this.onEndGetTimeZoneListDelegate = new EndOperationDelegate(this.OnEndGetTimeZoneList);
                }
                if ((this.onGetTimeZoneListCompletedDelegate == null)) {
                    this.onGetTimeZoneListCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnGetTimeZoneListCompleted);
                }
                // No argument array is sent, matching the parameterless OnBeginGetTimeZoneList.
                base.InvokeAsync(this.onBeginGetTimeZoneListDelegate, null, this.onEndGetTimeZoneListDelegate, this.onGetTimeZoneListCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Same inputs as AddTrips, forwarded to the separate AddTripsEF operation on the
            /// channel.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult ScheduleService.IScheduleService.BeginAddTripsEF(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginAddTripsEF(accountId, accountUsername, filter, tripData, timeZoneMode, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the int reply of AddTripsEF or throws the error the request produced.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            int ScheduleService.IScheduleService.EndAddTripsEF(global::System.IAsyncResult result) {
                return base.Channel.EndAddTripsEF(result);
            }
            
            /// <summary>
            /// Same five-index layout as OnBeginAddTrips; index 4 must hold a boxed TimeZoneModes.
            /// </summary>
            private global::System.IAsyncResult OnBeginAddTripsEF(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                string filter = ((string)(inValues[2]));
                byte[] tripData = ((byte[])(inValues[3]));
                GaldaBex.Utilities.TimeZoneModes timeZoneMode = ((GaldaBex.Utilities.TimeZoneModes)(inValues[4]));
                return ((IScheduleService)(this)).BeginAddTripsEF(accountId, accountUsername, filter, tripData, timeZoneMode, callback, asyncState);
            }
            
            /// <summary>
            /// The int reply from AddTripsEF fills the only Results slot.
            /// </summary>
            private object[] OnEndAddTripsEF(global::System.IAsyncResult result) {
                int retVal = ((IScheduleService)(this)).EndAddTripsEF(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Forwards the AddTripsEF outcome to AddTripsEFCompleted handlers on the context
            /// captured at call time.
            /// </summary>
            private void OnAddTripsEFCompleted(object state) {
                if ((this.AddTripsEFCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.AddTripsEFCompleted(this, new AddTripsEFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload that forwards all five values with a null userState.
            /// </summary>
            public void AddTripsEFAsync(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode) {
                this.AddTripsEFAsync(accountId, accountUsername, filter, tripData, timeZoneMode, null);
            }
            
            /// <summary>
            /// Starts AddTripsEF asynchronously using its own set of cached delegates, separate
            /// from AddTrips.
            /// </summary>
            public void AddTripsEFAsync(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, object userState) {
                if ((this.onBeginAddTripsEFDelegate == null)) {
                    this.onBeginAddTripsEFDelegate = new BeginOperationDelegate(this.OnBeginAddTripsEF);
                }
                if ((this.onEndAddTripsEFDelegate == null)) {
                    this.onEndAddTripsEFDelegate = new EndOperationDelegate(this.OnEndAddTripsEF);
                }
                if ((this.onAddTripsEFCompletedDelegate == null)) {
                    this.onAddTripsEFCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnAddTripsEFCompleted);
                }
                // Packing order matches OnBeginAddTripsEF indices 0 to 4.
                base.InvokeAsync(this.onBeginAddTripsEFDelegate, new object[] {
                            accountId,
                            accountUsername,
                            filter,
                            tripData,
                            timeZoneMode}, this.onEndAddTripsEFDelegate, this.onAddTripsEFCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Same inputs as AddTripsEF, but the reply is an array of TripDTO instead of an int.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult ScheduleService.IScheduleService.BeginAddAndGetTripsEF(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginAddAndGetTripsEF(accountId, accountUsername, filter, tripData, timeZoneMode, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the TripDTO array the service sends back.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.TripDTO[] ScheduleService.IScheduleService.EndAddAndGetTripsEF(global::System.IAsyncResult result) {
                return base.Channel.EndAddAndGetTripsEF(result);
            }
            
            /// <summary>
            /// Five-slot unpacking identical to the other add operations, feeding
            /// BeginAddAndGetTripsEF.
            /// </summary>
            private global::System.IAsyncResult OnBeginAddAndGetTripsEF(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                string filter = ((string)(inValues[2]));
                byte[] tripData = ((byte[])(inValues[3]));
                GaldaBex.Utilities.TimeZoneModes timeZoneMode = ((GaldaBex.Utilities.TimeZoneModes)(inValues[4]));
                return ((IScheduleService)(this)).BeginAddAndGetTripsEF(accountId, accountUsername, filter, tripData, timeZoneMode, callback, asyncState);
            }
            
            /// <summary>
            /// Puts the whole TripDTO array into Results[0]; two returned trips still give a
            /// Results array of length 1.
            /// </summary>
            private object[] OnEndAddAndGetTripsEF(global::System.IAsyncResult result) {
                GaldaBex.Schemas.TripDTO[] retVal = ((IScheduleService)(this)).EndAddAndGetTripsEF(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raised with the TripDTO array available through the typed
            /// AddAndGetTripsEFCompletedEventArgs.
            /// </summary>
            private void OnAddAndGetTripsEFCompleted(object state) {
                if ((this.AddAndGetTripsEFCompleted != null)) {
                    global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs e = ((global::System.ServiceModel.ClientBase<IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                    this.AddAndGetTripsEFCompleted(this, new AddAndGetTripsEFCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Null-state overload of AddAndGetTripsEFAsync.
            /// </summary>
            public void AddAndGetTripsEFAsync(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode) {
                this.AddAndGetTripsEFAsync(accountId, accountUsername, filter, tripData, timeZoneMode, null);
            }
            
            /// <summary>
            /// Starts AddAndGetTripsEF without blocking; the returned trips arrive only through the
            /// completion event.
            /// </summary>
            public void AddAndGetTripsEFAsync(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, object userState) {
                if ((this.onBeginAddAndGetTripsEFDelegate == null)) {
                    this.onBeginAddAndGetTripsEFDelegate = new BeginOperationDelegate(this.OnBeginAddAndGetTripsEF);
                }
                if ((this.onEndAddAndGetTripsEFDelegate == null)) {
                    this.onEndAddAndGetTripsEFDelegate = new EndOperationDelegate(this.OnEndAddAndGetTripsEF);
                }
                if ((this.onAddAndGetTripsEFCompletedDelegate == null)) {
                    this.onAddAndGetTripsEFCompletedDelegate = new global::System.Threading.SendOrPostCallback(this.OnAddAndGetTripsEFCompleted);
                }
                // Order accountId, accountUsername, filter, tripData, timeZoneMode must match
                // OnBeginAddAndGetTripsEF.
                base.InvokeAsync(this.onBeginAddAndGetTripsEFDelegate, new object[] {
                            accountId,
                            accountUsername,
                            filter,
                            tripData,
                            timeZoneMode}, this.onEndAddAndGetTripsEFDelegate, this.onAddAndGetTripsEFCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Explicit forwarder that takes a timeZone string alongside the TimeZoneModes value
            /// and sends all six values, plus callback and state, to BeginAddTripsEFEx on the
            /// channel.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            global::System.IAsyncResult ScheduleService.IScheduleService.BeginAddTripsEFEx(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, global::System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginAddTripsEFEx(accountId, accountUsername, filter, tripData, timeZoneMode, timeZone, callback, asyncState);
            }
        }
    }
}

#pragma warning restore 1591
