#pragma warning disable 1591

namespace GaldaBex.Services {
    
    
    public partial class AppService {
        
        public partial class AppServiceClient : System.ServiceModel.ClientBase<IAppService>, IAppService {
            /// <summary>
            /// Begin delegate that InvokeAsync calls with the array packed by
            /// GetUpdatedAirlinesAsync. Slot 0 must hold a boxed int: unboxing another type throws
            /// InvalidCastException, and a null slot throws NullReferenceException. InvokeAsync
            /// catches such an exception and reports it as the Error of the completed event instead
            /// of throwing it to the caller.
            /// </summary>
            private System.IAsyncResult OnBeginGetUpdatedAirlines(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int currentVersion = ((int)(inValues[0]));
                // The cast to IAppService is required because Begin and End are explicit interface
                // implementations, which can only be reached through the interface. callback and
                // asyncState pass through unchanged so the channel reports completion back to
                // InvokeAsync.
                return ((IAppService)(this)).BeginGetUpdatedAirlines(currentVersion, callback, asyncState);
            }
            
            /// <summary>
            /// InvokeAsync calls this when the Begin call finishes, either straight away if it
            /// completed synchronously or later from the channel's callback. The airline array
            /// becomes element 0 of a one-element array, which InvokeAsync hands on as Results. A
            /// fault thrown by End is caught there and surfaces as e.Error.
            /// </summary>
            private object[] OnEndGetUpdatedAirlines(System.IAsyncResult result) {
                GaldaBex.Schemas.AirlineDTO[] retVal = ((IAppService)(this)).EndGetUpdatedAirlines(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// InvokeAsync posts this callback through the AsyncOperation it created for userState,
            /// so handlers run on the synchronization context that was current when the call
            /// started, if there was one.
            /// </summary>
            private void OnGetUpdatedAirlinesCompleted(object state) {
                // With no subscribers, the result and any error are dropped silently.
                if ((this.GetUpdatedAirlinesCompleted != null)) {
                    // state is the InvokeAsyncCompletedEventArgs that ClientBase passes to this
                    // callback. The typed args copy its Results, Error, Cancelled flag and
                    // UserState, so the handler sees the airline array together with the token the
                    // caller supplied.
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetUpdatedAirlinesCompleted(this, new GetUpdatedAirlinesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Starts the call with a null userState, so handlers can't tell concurrent calls of
            /// this operation apart by e.UserState.
            /// </summary>
            public void GetUpdatedAirlinesAsync(int currentVersion) {
                this.GetUpdatedAirlinesAsync(currentVersion, null);
            }
            
            /// <summary>
            /// Returns once the request has started; the outcome arrives only through
            /// GetUpdatedAirlinesCompleted.
            /// </summary>
            public void GetUpdatedAirlinesAsync(int currentVersion, object userState) {
                // All three delegates are built on the first call and cached for reuse. They must
                // exist before InvokeAsync runs, because it calls the begin and end delegates and
                // posts the completion callback.
                if ((this.onBeginGetUpdatedAirlinesDelegate == null)) {
                    this.onBeginGetUpdatedAirlinesDelegate = new BeginOperationDelegate(this.OnBeginGetUpdatedAirlines);
                }
                if ((this.onEndGetUpdatedAirlinesDelegate == null)) {
                    this.onEndGetUpdatedAirlinesDelegate = new EndOperationDelegate(this.OnEndGetUpdatedAirlines);
                }
                if ((this.onGetUpdatedAirlinesCompletedDelegate == null)) {
                    this.onGetUpdatedAirlinesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUpdatedAirlinesCompleted);
                }
                // currentVersion is boxed into slot 0, the slot OnBeginGetUpdatedAirlines reads
                // back. With currentVersion 7 the array is [7], and the begin call receives 7.
                base.InvokeAsync(this.onBeginGetUpdatedAirlinesDelegate, new object[] {
                            currentVersion}, this.onEndGetUpdatedAirlinesDelegate, this.onGetUpdatedAirlinesCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Hidden from IntelliSense by the EditorBrowsable Advanced setting. icao goes to the
            /// channel unchanged, with no check for null or empty.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginGetAirlineByICAO(string icao, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetAirlineByICAO(icao, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.AirlineDTO IAppService.EndGetAirlineByICAO(System.IAsyncResult result) {
                // Must receive the IAsyncResult returned by BeginGetAirlineByICAO on this client.
                // The channel then returns the airline or throws the fault the call ended with.
                return base.Channel.EndGetAirlineByICAO(result);
            }
            
            /// <summary>
            /// A null slot casts to a null string without error, unlike the value-type slots
            /// unboxed by other operations.
            /// </summary>
            private System.IAsyncResult OnBeginGetAirlineByICAO(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string icao = ((string)(inValues[0]));
                return ((IAppService)(this)).BeginGetAirlineByICAO(icao, callback, asyncState);
            }
            
            private object[] OnEndGetAirlineByICAO(System.IAsyncResult result) {
                // The returned AirlineDTO, null included, is stored as Results[0] for
                // GetAirlineByICAOCompletedEventArgs.
                GaldaBex.Schemas.AirlineDTO retVal = ((IAppService)(this)).EndGetAirlineByICAO(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Runs on the posted context. If GetAirlineByICAOCompleted has no handlers, the lookup
            /// ends without any notice.
            /// </summary>
            private void OnGetAirlineByICAOCompleted(object state) {
                if ((this.GetAirlineByICAOCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetAirlineByICAOCompleted(this, new GetAirlineByICAOCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Starts the lookup with no user state; the result is delivered only through
            /// GetAirlineByICAOCompleted.
            /// </summary>
            public void GetAirlineByICAOAsync(string icao) {
                this.GetAirlineByICAOAsync(icao, null);
            }
            
            /// <summary>
            /// For icao "ABC" the packed array is ["ABC"], and OnBeginGetAirlineByICAO reads it
            /// back from slot 0.
            /// </summary>
            public void GetAirlineByICAOAsync(string icao, object userState) {
                // Built once per client and reused by every later lookup, so repeated calls
                // allocate only the argument array.
                if ((this.onBeginGetAirlineByICAODelegate == null)) {
                    this.onBeginGetAirlineByICAODelegate = new BeginOperationDelegate(this.OnBeginGetAirlineByICAO);
                }
                if ((this.onEndGetAirlineByICAODelegate == null)) {
                    this.onEndGetAirlineByICAODelegate = new EndOperationDelegate(this.OnEndGetAirlineByICAO);
                }
                if ((this.onGetAirlineByICAOCompletedDelegate == null)) {
                    this.onGetAirlineByICAOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAirlineByICAOCompleted);
                }
                base.InvokeAsync(this.onBeginGetAirlineByICAODelegate, new object[] {
                            icao}, this.onEndGetAirlineByICAODelegate, this.onGetAirlineByICAOCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginGetAirlineById(string airlineId, System.AsyncCallback callback, object asyncState) {
                // Same shape as the ICAO lookup but keyed by an id string; the result is also a
                // single AirlineDTO.
                return base.Channel.BeginGetAirlineById(airlineId, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.AirlineDTO IAppService.EndGetAirlineById(System.IAsyncResult result) {
                // Takes the IAsyncResult from BeginGetAirlineById; an exception from the channel
                // passes straight through to the caller of this method.
                return base.Channel.EndGetAirlineById(result);
            }
            
            private System.IAsyncResult OnBeginGetAirlineById(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // Reads the id from slot 0 of the array packed by GetAirlineByIdAsync; a null id
                // stays null.
                string airlineId = ((string)(inValues[0]));
                return ((IAppService)(this)).BeginGetAirlineById(airlineId, callback, asyncState);
            }
            
            private object[] OnEndGetAirlineById(System.IAsyncResult result) {
                // The single AirlineDTO becomes Results[0]; when called through InvokeAsync, an
                // exception from End is reported through e.Error instead.
                GaldaBex.Schemas.AirlineDTO retVal = ((IAppService)(this)).EndGetAirlineById(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Builds GetAirlineByIdCompletedEventArgs from the completion state and raises the
            /// event only if there is a handler.
            /// </summary>
            private void OnGetAirlineByIdCompleted(object state) {
                if ((this.GetAirlineByIdCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetAirlineByIdCompleted(this, new GetAirlineByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Passes a null userState, so the handler's e.UserState is null.
            /// </summary>
            public void GetAirlineByIdAsync(string airlineId) {
                this.GetAirlineByIdAsync(airlineId, null);
            }
            
            /// <summary>
            /// The delegates cached here serve every later GetAirlineByIdAsync call on this client.
            /// </summary>
            public void GetAirlineByIdAsync(string airlineId, object userState) {
                if ((this.onBeginGetAirlineByIdDelegate == null)) {
                    this.onBeginGetAirlineByIdDelegate = new BeginOperationDelegate(this.OnBeginGetAirlineById);
                }
                if ((this.onEndGetAirlineByIdDelegate == null)) {
                    this.onEndGetAirlineByIdDelegate = new EndOperationDelegate(this.OnEndGetAirlineById);
                }
                if ((this.onGetAirlineByIdCompletedDelegate == null)) {
                    this.onGetAirlineByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAirlineByIdCompleted);
                }
                // airlineId is the only element; OnBeginGetAirlineById reads it from index 0.
                base.InvokeAsync(this.onBeginGetAirlineByIdDelegate, new object[] {
                            airlineId}, this.onEndGetAirlineByIdDelegate, this.onGetAirlineByIdCompletedDelegate, userState);
            }
            
            /// <summary>
            /// includeJALTANIA is sent as given and is not read on the client.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginGetActiveSubscriptions(int accountId, string accountUsername, bool includeJALTANIA, System.AsyncCallback callback, object asyncState) {
                // The three values follow the contract order accountId, accountUsername,
                // includeJALTANIA; the IAsyncResult returned is the one EndGetActiveSubscriptions
                // expects.
                return base.Channel.BeginGetActiveSubscriptions(accountId, accountUsername, includeJALTANIA, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            AppServices.DataContracts.Subscription[] IAppService.EndGetActiveSubscriptions(System.IAsyncResult result) {
                // Returns the Subscription array produced by the call that the given IAsyncResult
                // started.
                return base.Channel.EndGetActiveSubscriptions(result);
            }
            
            /// <summary>
            /// The slot order (0 accountId, 1 accountUsername, 2 includeJALTANIA) must match the
            /// array built in GetActiveSubscriptionsAsync. Swapping two slots of different types
            /// throws InvalidCastException when they are unboxed.
            /// </summary>
            private System.IAsyncResult OnBeginGetActiveSubscriptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                bool includeJALTANIA = ((bool)(inValues[2]));
                return ((IAppService)(this)).BeginGetActiveSubscriptions(accountId, accountUsername, includeJALTANIA, callback, asyncState);
            }
            
            private object[] OnEndGetActiveSubscriptions(System.IAsyncResult result) {
                // The whole Subscription array, empty or null included, is wrapped as Results[0].
                AppServices.DataContracts.Subscription[] retVal = ((IAppService)(this)).EndGetActiveSubscriptions(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetActiveSubscriptionsCompleted with the array, the error and the caller's
            /// token; nothing happens if there is no handler.
            /// </summary>
            private void OnGetActiveSubscriptionsCompleted(object state) {
                if ((this.GetActiveSubscriptionsCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetActiveSubscriptionsCompleted(this, new GetActiveSubscriptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Passes a null userState through to the completed event.
            /// </summary>
            public void GetActiveSubscriptionsAsync(int accountId, string accountUsername, bool includeJALTANIA) {
                this.GetActiveSubscriptionsAsync(accountId, accountUsername, includeJALTANIA, null);
            }
            
            /// <summary>
            /// Creates the three ActiveSubscriptions delegates on the first call and reuses them
            /// afterwards.
            /// </summary>
            public void GetActiveSubscriptionsAsync(int accountId, string accountUsername, bool includeJALTANIA, object userState) {
                if ((this.onBeginGetActiveSubscriptionsDelegate == null)) {
                    this.onBeginGetActiveSubscriptionsDelegate = new BeginOperationDelegate(this.OnBeginGetActiveSubscriptions);
                }
                if ((this.onEndGetActiveSubscriptionsDelegate == null)) {
                    this.onEndGetActiveSubscriptionsDelegate = new EndOperationDelegate(this.OnEndGetActiveSubscriptions);
                }
                if ((this.onGetActiveSubscriptionsCompletedDelegate == null)) {
                    this.onGetActiveSubscriptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveSubscriptionsCompleted);
                }
                // For accountId 42, accountUsername "user" and includeJALTANIA true, the array is
                // [42, "user", true], and OnBeginGetActiveSubscriptions reads the values back from
                // indexes 0, 1 and 2.
                base.InvokeAsync(this.onBeginGetActiveSubscriptionsDelegate, new object[] {
                            accountId,
                            accountUsername,
                            includeJALTANIA}, this.onEndGetActiveSubscriptionsDelegate, this.onGetActiveSubscriptionsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Same as BeginGetActiveSubscriptions with appId and appVersion added after
            /// includeJALTANIA.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginGetActiveSubscriptionsEx(int accountId, string accountUsername, bool includeJALTANIA, int appId, int appVersion, System.AsyncCallback callback, object asyncState) {
                // appId and appVersion are plain ints that go to the channel without any range
                // check.
                return base.Channel.BeginGetActiveSubscriptionsEx(accountId, accountUsername, includeJALTANIA, appId, appVersion, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            AppServices.DataContracts.Subscription[] IAppService.EndGetActiveSubscriptionsEx(System.IAsyncResult result) {
                // Returns the same Subscription array type as EndGetActiveSubscriptions, but only
                // for an IAsyncResult from BeginGetActiveSubscriptionsEx.
                return base.Channel.EndGetActiveSubscriptionsEx(result);
            }
            
            /// <summary>
            /// Reads five slots in order: accountId 0, accountUsername 1, includeJALTANIA 2, appId
            /// 3, appVersion 4. GetActiveSubscriptionsExAsync must pack them in the same order.
            /// </summary>
            private System.IAsyncResult OnBeginGetActiveSubscriptionsEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                bool includeJALTANIA = ((bool)(inValues[2]));
                int appId = ((int)(inValues[3]));
                int appVersion = ((int)(inValues[4]));
                return ((IAppService)(this)).BeginGetActiveSubscriptionsEx(accountId, accountUsername, includeJALTANIA, appId, appVersion, callback, asyncState);
            }
            
            private object[] OnEndGetActiveSubscriptionsEx(System.IAsyncResult result) {
                // Wraps the Subscription array from EndGetActiveSubscriptionsEx as Results[0].
                AppServices.DataContracts.Subscription[] retVal = ((IAppService)(this)).EndGetActiveSubscriptionsEx(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Delivers the Ex result through its own GetActiveSubscriptionsExCompleted event,
            /// separate from the plain ActiveSubscriptions event.
            /// </summary>
            private void OnGetActiveSubscriptionsExCompleted(object state) {
                if ((this.GetActiveSubscriptionsExCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetActiveSubscriptionsExCompleted(this, new GetActiveSubscriptionsExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void GetActiveSubscriptionsExAsync(int accountId, string accountUsername, bool includeJALTANIA, int appId, int appVersion) {
                this.GetActiveSubscriptionsExAsync(accountId, accountUsername, includeJALTANIA, appId, appVersion, null);
            }
            
            /// <summary>
            /// This operation has its own cached delegates, separate from those of
            /// GetActiveSubscriptionsAsync.
            /// </summary>
            public void GetActiveSubscriptionsExAsync(int accountId, string accountUsername, bool includeJALTANIA, int appId, int appVersion, object userState) {
                if ((this.onBeginGetActiveSubscriptionsExDelegate == null)) {
                    this.onBeginGetActiveSubscriptionsExDelegate = new BeginOperationDelegate(this.OnBeginGetActiveSubscriptionsEx);
                }
                if ((this.onEndGetActiveSubscriptionsExDelegate == null)) {
                    this.onEndGetActiveSubscriptionsExDelegate = new EndOperationDelegate(this.OnEndGetActiveSubscriptionsEx);
                }
                if ((this.onGetActiveSubscriptionsExCompletedDelegate == null)) {
                    this.onGetActiveSubscriptionsExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveSubscriptionsExCompleted);
                }
                // For GetActiveSubscriptionsExAsync(42, "user", false, 3, 120) the array is [42,
                // "user", false, 3, 120]. OnBeginGetActiveSubscriptionsEx then reads appId 3 from
                // slot 3 and appVersion 120 from slot 4.
                base.InvokeAsync(this.onBeginGetActiveSubscriptionsExDelegate, new object[] {
                            accountId,
                            accountUsername,
                            includeJALTANIA,
                            appId,
                            appVersion}, this.onEndGetActiveSubscriptionsExDelegate, this.onGetActiveSubscriptionsExCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Seven arguments in the contract's order. id comes before includeJALTANIA, unlike the
            /// ActiveSubscriptions calls.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginGetSubscriptions(int accountId, string accountUsername, string id, bool includeJALTANIA, int appId, int appVersion, string other, System.AsyncCallback callback, object asyncState) {
                // All seven values go to the channel unchanged; the strings id and other may be
                // null.
                return base.Channel.BeginGetSubscriptions(accountId, accountUsername, id, includeJALTANIA, appId, appVersion, other, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            AppServices.DataContracts.Subscription[] IAppService.EndGetSubscriptions(System.IAsyncResult result) {
                // Returns the Subscription array for an IAsyncResult from BeginGetSubscriptions.
                return base.Channel.EndGetSubscriptions(result);
            }
            
            /// <summary>
            /// Reads seven slots: accountId 0, accountUsername 1, id 2, includeJALTANIA 3, appId 4,
            /// appVersion 5, other 6. Because the flag sits at index 3 here, an ActiveSubscriptions
            /// array passed in would fail when slot 2 is cast to string.
            /// </summary>
            private System.IAsyncResult OnBeginGetSubscriptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                string id = ((string)(inValues[2]));
                bool includeJALTANIA = ((bool)(inValues[3]));
                int appId = ((int)(inValues[4]));
                int appVersion = ((int)(inValues[5]));
                string other = ((string)(inValues[6]));
                return ((IAppService)(this)).BeginGetSubscriptions(accountId, accountUsername, id, includeJALTANIA, appId, appVersion, other, callback, asyncState);
            }
            
            private object[] OnEndGetSubscriptions(System.IAsyncResult result) {
                // The Subscription array becomes Results[0] for
                // GetSubscriptionsCompletedEventArgs.
                AppServices.DataContracts.Subscription[] retVal = ((IAppService)(this)).EndGetSubscriptions(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetSubscriptionsCompleted only when a handler is attached.
            /// </summary>
            private void OnGetSubscriptionsCompleted(object state) {
                if ((this.GetSubscriptionsCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetSubscriptionsCompleted(this, new GetSubscriptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void GetSubscriptionsAsync(int accountId, string accountUsername, string id, bool includeJALTANIA, int appId, int appVersion, string other) {
                this.GetSubscriptionsAsync(accountId, accountUsername, id, includeJALTANIA, appId, appVersion, other, null);
            }
            
            /// <summary>
            /// Creates the GetSubscriptions delegates on the first call and reuses them afterwards.
            /// </summary>
            public void GetSubscriptionsAsync(int accountId, string accountUsername, string id, bool includeJALTANIA, int appId, int appVersion, string other, object userState) {
                if ((this.onBeginGetSubscriptionsDelegate == null)) {
                    this.onBeginGetSubscriptionsDelegate = new BeginOperationDelegate(this.OnBeginGetSubscriptions);
                }
                if ((this.onEndGetSubscriptionsDelegate == null)) {
                    this.onEndGetSubscriptionsDelegate = new EndOperationDelegate(this.OnEndGetSubscriptions);
                }
                if ((this.onGetSubscriptionsCompletedDelegate == null)) {
                    this.onGetSubscriptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSubscriptionsCompleted);
                }
                // For accountId 42, accountUsername "user", id "s1", flag true, appId 3,
                // appVersion 120 and other null, the array is [42, "user", "s1", true, 3, 120,
                // null].
                base.InvokeAsync(this.onBeginGetSubscriptionsDelegate, new object[] {
                            accountId,
                            accountUsername,
                            id,
                            includeJALTANIA,
                            appId,
                            appVersion,
                            other}, this.onEndGetSubscriptionsDelegate, this.onGetSubscriptionsCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginRecordPurchase(int accountId, string accountUsername, string productId, string transactionId, System.DateTime transactionDate, string receipt, string vendor, byte[] receiptBytes, int appId, int appVersion, string misc, System.AsyncCallback callback, object asyncState) {
                // Eleven values go to the channel unchanged. transactionDate is a DateTime and
                // receiptBytes a byte array, both passed as received.
                return base.Channel.BeginRecordPurchase(accountId, accountUsername, productId, transactionId, transactionDate, receipt, vendor, receiptBytes, appId, appVersion, misc, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            bool IAppService.EndRecordPurchase(System.IAsyncResult result) {
                // The bool comes from the service; this client attaches no meaning of its own to
                // it.
                return base.Channel.EndRecordPurchase(result);
            }
            
            /// <summary>
            /// Eleven slots, 0 to 10, in the order RecordPurchaseAsync packs them. The value-type
            /// slots (accountId 0, transactionDate 4, appId 8, appVersion 9) throw if null, while
            /// the strings and the byte array at 7 may be null.
            /// </summary>
            private System.IAsyncResult OnBeginRecordPurchase(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                string productId = ((string)(inValues[2]));
                string transactionId = ((string)(inValues[3]));
                // The DateTime is unboxed, so slot 4 must hold a boxed DateTime and not a string
                // or DateTimeOffset.
                System.DateTime transactionDate = ((System.DateTime)(inValues[4]));
                string receipt = ((string)(inValues[5]));
                string vendor = ((string)(inValues[6]));
                byte[] receiptBytes = ((byte[])(inValues[7]));
                int appId = ((int)(inValues[8]));
                int appVersion = ((int)(inValues[9]));
                string misc = ((string)(inValues[10]));
                return ((IAppService)(this)).BeginRecordPurchase(accountId, accountUsername, productId, transactionId, transactionDate, receipt, vendor, receiptBytes, appId, appVersion, misc, callback, asyncState);
            }
            
            private object[] OnEndRecordPurchase(System.IAsyncResult result) {
                // The bool result is boxed into Results[0].
                bool retVal = ((IAppService)(this)).EndRecordPurchase(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises RecordPurchaseCompleted with the bool, any error and the caller's token; if
            /// there is no handler, the outcome is lost.
            /// </summary>
            private void OnRecordPurchaseCompleted(object state) {
                if ((this.RecordPurchaseCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.RecordPurchaseCompleted(this, new RecordPurchaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void RecordPurchaseAsync(int accountId, string accountUsername, string productId, string transactionId, System.DateTime transactionDate, string receipt, string vendor, byte[] receiptBytes, int appId, int appVersion, string misc) {
                this.RecordPurchaseAsync(accountId, accountUsername, productId, transactionId, transactionDate, receipt, vendor, receiptBytes, appId, appVersion, misc, null);
            }
            
            /// <summary>
            /// Creates the RecordPurchase delegates on the first call and keeps them for later
            /// calls.
            /// </summary>
            public void RecordPurchaseAsync(int accountId, string accountUsername, string productId, string transactionId, System.DateTime transactionDate, string receipt, string vendor, byte[] receiptBytes, int appId, int appVersion, string misc, object userState) {
                if ((this.onBeginRecordPurchaseDelegate == null)) {
                    this.onBeginRecordPurchaseDelegate = new BeginOperationDelegate(this.OnBeginRecordPurchase);
                }
                if ((this.onEndRecordPurchaseDelegate == null)) {
                    this.onEndRecordPurchaseDelegate = new EndOperationDelegate(this.OnEndRecordPurchase);
                }
                if ((this.onRecordPurchaseCompletedDelegate == null)) {
                    this.onRecordPurchaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecordPurchaseCompleted);
                }
                // The array has eleven elements in the parameter order, so misc is at index 10,
                // and OnBeginRecordPurchase reads it back from there.
                base.InvokeAsync(this.onBeginRecordPurchaseDelegate, new object[] {
                            accountId,
                            accountUsername,
                            productId,
                            transactionId,
                            transactionDate,
                            receipt,
                            vendor,
                            receiptBytes,
                            appId,
                            appVersion,
                            misc}, this.onEndRecordPurchaseDelegate, this.onRecordPurchaseCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginRecordPurchaseEx(int accountId, string accountUsername, string productId, string transactionId, System.DateTime transactionDate, string receipt, string receipt2, string vendor, byte[] receiptBytes, byte[] receiptBytes2, int appId, int appVersion, string misc, bool isSB, System.AsyncCallback callback, object asyncState) {
                // Extended form that adds receipt2, receiptBytes2 and a trailing isSB flag.
                // receipt2 follows receipt directly, so vendor moves one position later than in
                // BeginRecordPurchase.
                return base.Channel.BeginRecordPurchaseEx(accountId, accountUsername, productId, transactionId, transactionDate, receipt, receipt2, vendor, receiptBytes, receiptBytes2, appId, appVersion, misc, isSB, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            bool IAppService.EndRecordPurchaseEx(System.IAsyncResult result) {
                // Returns the bool for an IAsyncResult from BeginRecordPurchaseEx.
                return base.Channel.EndRecordPurchaseEx(result);
            }
            
            /// <summary>
            /// Fourteen slots: receipt 5, receipt2 6, vendor 7, receiptBytes 8, receiptBytes2 9,
            /// appId 10, appVersion 11, misc 12, isSB 13. Every slot from vendor onward sits one
            /// place later than in OnBeginRecordPurchase, so an array in the other layout would
            /// misread slot 6 and fail to cast slot 7.
            /// </summary>
            private System.IAsyncResult OnBeginRecordPurchaseEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                string productId = ((string)(inValues[2]));
                string transactionId = ((string)(inValues[3]));
                System.DateTime transactionDate = ((System.DateTime)(inValues[4]));
                string receipt = ((string)(inValues[5]));
                string receipt2 = ((string)(inValues[6]));
                string vendor = ((string)(inValues[7]));
                byte[] receiptBytes = ((byte[])(inValues[8]));
                byte[] receiptBytes2 = ((byte[])(inValues[9]));
                int appId = ((int)(inValues[10]));
                int appVersion = ((int)(inValues[11]));
                string misc = ((string)(inValues[12]));
                // isSB is unboxed from the last slot; a null there throws NullReferenceException,
                // which InvokeAsync reports as e.Error.
                bool isSB = ((bool)(inValues[13]));
                return ((IAppService)(this)).BeginRecordPurchaseEx(accountId, accountUsername, productId, transactionId, transactionDate, receipt, receipt2, vendor, receiptBytes, receiptBytes2, appId, appVersion, misc, isSB, callback, asyncState);
            }
            
            private object[] OnEndRecordPurchaseEx(System.IAsyncResult result) {
                // The bool result is stored as Results[0].
                bool retVal = ((IAppService)(this)).EndRecordPurchaseEx(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises RecordPurchaseExCompleted, separate from the plain RecordPurchaseCompleted
            /// event.
            /// </summary>
            private void OnRecordPurchaseExCompleted(object state) {
                if ((this.RecordPurchaseExCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.RecordPurchaseExCompleted(this, new RecordPurchaseExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void RecordPurchaseExAsync(int accountId, string accountUsername, string productId, string transactionId, System.DateTime transactionDate, string receipt, string receipt2, string vendor, byte[] receiptBytes, byte[] receiptBytes2, int appId, int appVersion, string misc, bool isSB) {
                this.RecordPurchaseExAsync(accountId, accountUsername, productId, transactionId, transactionDate, receipt, receipt2, vendor, receiptBytes, receiptBytes2, appId, appVersion, misc, isSB, null);
            }
            
            /// <summary>
            /// Creates the RecordPurchaseEx delegates on the first call and reuses them afterwards.
            /// </summary>
            public void RecordPurchaseExAsync(int accountId, string accountUsername, string productId, string transactionId, System.DateTime transactionDate, string receipt, string receipt2, string vendor, byte[] receiptBytes, byte[] receiptBytes2, int appId, int appVersion, string misc, bool isSB, object userState) {
                if ((this.onBeginRecordPurchaseExDelegate == null)) {
                    this.onBeginRecordPurchaseExDelegate = new BeginOperationDelegate(this.OnBeginRecordPurchaseEx);
                }
                if ((this.onEndRecordPurchaseExDelegate == null)) {
                    this.onEndRecordPurchaseExDelegate = new EndOperationDelegate(this.OnEndRecordPurchaseEx);
                }
                if ((this.onRecordPurchaseExCompletedDelegate == null)) {
                    this.onRecordPurchaseExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecordPurchaseExCompleted);
                }
                // The fourteen elements follow the parameter order, which must match the indexes
                // read in OnBeginRecordPurchaseEx.
                base.InvokeAsync(this.onBeginRecordPurchaseExDelegate, new object[] {
                            accountId,
                            accountUsername,
                            productId,
                            transactionId,
                            transactionDate,
                            receipt,
                            receipt2,
                            vendor,
                            receiptBytes,
                            receiptBytes2,
                            appId,
                            appVersion,
                            misc,
                            isSB}, this.onEndRecordPurchaseExDelegate, this.onRecordPurchaseExCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginGetCatalog(int accountId, string accountUsername, int appId, System.AsyncCallback callback, object asyncState) {
                // Takes the same three arguments as BeginGetItemCatalog, but this call's result is
                // raw bytes.
                return base.Channel.BeginGetCatalog(accountId, accountUsername, appId, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] IAppService.EndGetCatalog(System.IAsyncResult result) {
                // Returns the catalog as a byte array that this client does not interpret.
                return base.Channel.EndGetCatalog(result);
            }
            
            /// <summary>
            /// Reads accountId, accountUsername and appId from slots 0, 1 and 2.
            /// </summary>
            private System.IAsyncResult OnBeginGetCatalog(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                int appId = ((int)(inValues[2]));
                return ((IAppService)(this)).BeginGetCatalog(accountId, accountUsername, appId, callback, asyncState);
            }
            
            private object[] OnEndGetCatalog(System.IAsyncResult result) {
                // The byte array is wrapped as Results[0] for GetCatalogCompletedEventArgs.
                byte[] retVal = ((IAppService)(this)).EndGetCatalog(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetCatalogCompleted only when a handler is attached.
            /// </summary>
            private void OnGetCatalogCompleted(object state) {
                if ((this.GetCatalogCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetCatalogCompleted(this, new GetCatalogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void GetCatalogAsync(int accountId, string accountUsername, int appId) {
                this.GetCatalogAsync(accountId, accountUsername, appId, null);
            }
            
            /// <summary>
            /// Creates the GetCatalog delegates on the first call and reuses them afterwards.
            /// </summary>
            public void GetCatalogAsync(int accountId, string accountUsername, int appId, object userState) {
                if ((this.onBeginGetCatalogDelegate == null)) {
                    this.onBeginGetCatalogDelegate = new BeginOperationDelegate(this.OnBeginGetCatalog);
                }
                if ((this.onEndGetCatalogDelegate == null)) {
                    this.onEndGetCatalogDelegate = new EndOperationDelegate(this.OnEndGetCatalog);
                }
                if ((this.onGetCatalogCompletedDelegate == null)) {
                    this.onGetCatalogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCatalogCompleted);
                }
                // For accountId 42, accountUsername "user" and appId 3, the array is [42, "user",
                // 3].
                base.InvokeAsync(this.onBeginGetCatalogDelegate, new object[] {
                            accountId,
                            accountUsername,
                            appId}, this.onEndGetCatalogDelegate, this.onGetCatalogCompletedDelegate, userState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAppService.BeginGetItemCatalog(int accountId, string accountUsername, int appId, System.AsyncCallback callback, object asyncState) {
                // Same three arguments as BeginGetCatalog, but End returns PurchaseItem objects
                // instead of bytes.
                return base.Channel.BeginGetItemCatalog(accountId, accountUsername, appId, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            AppServices.DataContracts.PurchaseItem[] IAppService.EndGetItemCatalog(System.IAsyncResult result) {
                // Returns the PurchaseItem array for an IAsyncResult from BeginGetItemCatalog.
                return base.Channel.EndGetItemCatalog(result);
            }
            
            /// <summary>
            /// Unpacks accountId, accountUsername and appId from slots 0, 1 and 2 for the
            /// item-catalog Begin call; an int slot holding null throws when unboxed.
            /// </summary>
            private System.IAsyncResult OnBeginGetItemCatalog(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                int appId = ((int)(inValues[2]));
                return ((IAppService)(this)).BeginGetItemCatalog(accountId, accountUsername, appId, callback, asyncState);
            }
        }
    }
}

#pragma warning restore 1591
