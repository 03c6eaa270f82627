/*
 * Wraps a remote application service in a WCF client that exposes each operation in three layers.
 * Explicit IAppService Begin/End methods forward straight to the channel; private OnBegin/OnEnd
 * adapters convert between those methods and the object arrays that ClientBase.InvokeAsync works
 * with; public ...Async methods pair with ...Completed events. Calling an ...Async method packs
 * its arguments into an array, creates and caches three delegates in instance fields on first use,
 * and hands them to InvokeAsync. InvokeAsync runs the OnBegin adapter, then the OnEnd adapter, and
 * finally posts the On...Completed handler, which raises the operation's event with the results,
 * error, cancel flag and user state. The operations fetch an item catalog, look up and query
 * airports (mostly returning raw bytes), fetch versioned airport updates and single airports as
 * typed DTOs, and look up time zones.
 */
namespace GaldaBex.Services {
    public partial class AppService {
    public partial class AppServiceClient : System.ServiceModel.ClientBase<IAppService>, IAppService {
        /// <summary>
        /// End adapter for the catalog call, run by InvokeAsync once the reply arrives. It calls
        /// the explicit End method through an IAppService cast, because explicit interface members
        /// cannot be reached on the class type. It wraps the single PurchaseItem[] in a one-element
        /// array because every End adapter must return object[], which becomes the completion
        /// Results.
        /// </summary>
        private object[] OnEndGetItemCatalog(System.IAsyncResult result) {
            AppServices.DataContracts.PurchaseItem[] retVal = ((IAppService)(this)).EndGetItemCatalog(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// InvokeAsync posts this through the synchronization context captured when the call
        /// started, so in a UI application subscribers run on the thread that made the call. When
        /// no handler is attached, the reply is dropped without any notice.
        /// </summary>
        private void OnGetItemCatalogCompleted(object state) {
            if ((this.GetItemCatalogCompleted != null)) {
                // The state object is the completion args that InvokeAsync passes to this
                // callback, so the cast matches what it receives.
                System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the results, error, cancel flag and user state into the
                // operation-specific args. If the End call threw, the exception travels in Error
                // instead of a reply, so handlers should check Error before reading the result.
                this.GetItemCatalogCompleted(this, new GetItemCatalogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the catalog call with a null user state, so handlers of GetItemCatalogCompleted
        /// cannot tell overlapping calls apart.
        /// </summary>
        public void GetItemCatalogAsync(int accountId, string accountUsername, int appId) {
            this.GetItemCatalogAsync(accountId, accountUsername, appId, null);
        }

        /// <summary>
        /// The user state is passed through untouched and comes back on the completed event, which
        /// lets a caller match replies to requests.
        /// </summary>
        public void GetItemCatalogAsync(int accountId, string accountUsername, int appId, object userState) {
            // Each delegate is created on first use and kept in an instance field, so later calls
            // on the same client reuse it instead of allocating a new one.
            if ((this.onBeginGetItemCatalogDelegate == null)) {
                this.onBeginGetItemCatalogDelegate = new BeginOperationDelegate(this.OnBeginGetItemCatalog);
            }
            if ((this.onEndGetItemCatalogDelegate == null)) {
                this.onEndGetItemCatalogDelegate = new EndOperationDelegate(this.OnEndGetItemCatalog);
            }
            if ((this.onGetItemCatalogCompletedDelegate == null)) {
                this.onGetItemCatalogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemCatalogCompleted);
            }
            // The argument order accountId, accountUsername, appId is a contract with the begin
            // adapter, which reads the values back by index. Reordering them here alone would hand
            // it wrong values or raise InvalidCastException. InvokeAsync returns at once, and the
            // result arrives only through GetItemCatalogCompleted.
            base.InvokeAsync(this.onBeginGetItemCatalogDelegate, new object[] {
                        accountId,
                        accountUsername,
                        appId}, this.onEndGetItemCatalogDelegate, this.onGetItemCatalogCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards to the channel proxy unchanged. The attribute hides this member from default
        /// IntelliSense, pointing callers to AirportLookupAsync instead. The array of codes is sent
        /// as given, and the byte[] reply is returned without being parsed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAppService.BeginAirportLookup(string[] airportCodes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAirportLookup(airportCodes, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin call. A fault from the service
        /// surfaces as an exception here, and InvokeAsync then reports it through Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IAppService.EndAirportLookup(System.IAsyncResult result) {
            return base.Channel.EndAirportLookup(result);
        }

        /// <summary>
        /// Begin adapter in BeginOperationDelegate shape that takes the array built in
        /// AirportLookupAsync and casts slot 0 back to string[]. The callback and asyncState come
        /// from InvokeAsync and must be passed through unchanged, or completion would not route
        /// back to OnEndAirportLookup.
        /// </summary>
        private System.IAsyncResult OnBeginAirportLookup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] airportCodes = ((string[])(inValues[0]));
            return ((IAppService)(this)).BeginAirportLookup(airportCodes, callback, asyncState);
        }

        /// <summary>
        /// Places the raw reply bytes at index 0 of the Results array that
        /// AirportLookupCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndAirportLookup(System.IAsyncResult result) {
            byte[] retVal = ((IAppService)(this)).EndAirportLookup(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises AirportLookupCompleted on the captured context; the reply is discarded when there
        /// is no subscriber.
        /// </summary>
        private void OnAirportLookupCompleted(object state) {
            if ((this.AirportLookupCompleted != null)) {
                System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.AirportLookupCompleted(this, new AirportLookupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the lookup with a null user state.
        /// </summary>
        public void AirportLookupAsync(string[] airportCodes) {
            this.AirportLookupAsync(airportCodes, null);
        }

        /// <summary>
        /// Uses the same lazy delegate setup as the catalog call, with a one-element argument
        /// array. A null airportCodes array is not checked here; it is packed and cast back to null
        /// without error, so any rejection happens further down.
        /// </summary>
        public void AirportLookupAsync(string[] airportCodes, object userState) {
            if ((this.onBeginAirportLookupDelegate == null)) {
                this.onBeginAirportLookupDelegate = new BeginOperationDelegate(this.OnBeginAirportLookup);
            }
            if ((this.onEndAirportLookupDelegate == null)) {
                this.onEndAirportLookupDelegate = new EndOperationDelegate(this.OnEndAirportLookup);
            }
            if ((this.onAirportLookupCompletedDelegate == null)) {
                this.onAirportLookupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAirportLookupCompleted);
            }
            base.InvokeAsync(this.onBeginAirportLookupDelegate, new object[] {
                        airportCodes}, this.onEndAirportLookupDelegate, this.onAirportLookupCompletedDelegate, userState);
        }

        /// <summary>
        /// Has the same argument and reply types as AirportLookup but calls a separate channel
        /// operation, so the two replies are not interchangeable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAppService.BeginAirNavLookup(string[] airportCodes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAirNavLookup(airportCodes, callback, asyncState);
        }

        /// <summary>
        /// Returns the reply bytes from the channel as they arrive; faults are rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IAppService.EndAirNavLookup(System.IAsyncResult result) {
            return base.Channel.EndAirNavLookup(result);
        }

        /// <summary>
        /// Slot 0 holds the string[] packed by AirNavLookupAsync, and the callback and asyncState
        /// are passed through so InvokeAsync can finish the call.
        /// </summary>
        private System.IAsyncResult OnBeginAirNavLookup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] airportCodes = ((string[])(inValues[0]));
            return ((IAppService)(this)).BeginAirNavLookup(airportCodes, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply so AirNavLookupCompletedEventArgs finds it at index 0 of Results.
        /// </summary>
        private object[] OnEndAirNavLookup(System.IAsyncResult result) {
            byte[] retVal = ((IAppService)(this)).EndAirNavLookup(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Handlers run on the context captured at call time; with no handler, the reply is lost.
        /// </summary>
        private void OnAirNavLookupCompleted(object state) {
            if ((this.AirNavLookupCompleted != null)) {
                System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.AirNavLookupCompleted(this, new AirNavLookupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void AirNavLookupAsync(string[] airportCodes) {
            this.AirNavLookupAsync(airportCodes, null);
        }

        /// <summary>
        /// Reuses the cached AirNav delegates after the first call and sends the codes as the only
        /// element of the argument array.
        /// </summary>
        public void AirNavLookupAsync(string[] airportCodes, object userState) {
            if ((this.onBeginAirNavLookupDelegate == null)) {
                this.onBeginAirNavLookupDelegate = new BeginOperationDelegate(this.OnBeginAirNavLookup);
            }
            if ((this.onEndAirNavLookupDelegate == null)) {
                this.onEndAirNavLookupDelegate = new EndOperationDelegate(this.OnEndAirNavLookup);
            }
            if ((this.onAirNavLookupCompletedDelegate == null)) {
                this.onAirNavLookupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAirNavLookupCompleted);
            }
            base.InvokeAsync(this.onBeginAirNavLookupDelegate, new object[] {
                        airportCodes}, this.onEndAirNavLookupDelegate, this.onAirNavLookupCompletedDelegate, userState);
        }

        /// <summary>
        /// A third code-array lookup with byte[] reply, forwarded directly to its own channel
        /// operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAppService.BeginWorldAeroLookup(string[] airportCodes, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWorldAeroLookup(airportCodes, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IAppService.EndWorldAeroLookup(System.IAsyncResult result) {
            return base.Channel.EndWorldAeroLookup(result);
        }

        /// <summary>
        /// Recovers the string[] from slot 0 of the array built in WorldAeroLookupAsync.
        /// </summary>
        private System.IAsyncResult OnBeginWorldAeroLookup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string[] airportCodes = ((string[])(inValues[0]));
            return ((IAppService)(this)).BeginWorldAeroLookup(airportCodes, callback, asyncState);
        }

        /// <summary>
        /// One-element wrap so the completed args can read the reply at index 0.
        /// </summary>
        private object[] OnEndWorldAeroLookup(System.IAsyncResult result) {
            byte[] retVal = ((IAppService)(this)).EndWorldAeroLookup(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises WorldAeroLookupCompleted only when it has subscribers.
        /// </summary>
        private void OnWorldAeroLookupCompleted(object state) {
            if ((this.WorldAeroLookupCompleted != null)) {
                System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.WorldAeroLookupCompleted(this, new WorldAeroLookupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void WorldAeroLookupAsync(string[] airportCodes) {
            this.WorldAeroLookupAsync(airportCodes, null);
        }

        /// <summary>
        /// Follows the same lazy delegate caching and single-argument packing as the other lookups.
        /// </summary>
        public void WorldAeroLookupAsync(string[] airportCodes, object userState) {
            if ((this.onBeginWorldAeroLookupDelegate == null)) {
                this.onBeginWorldAeroLookupDelegate = new BeginOperationDelegate(this.OnBeginWorldAeroLookup);
            }
            if ((this.onEndWorldAeroLookupDelegate == null)) {
                this.onEndWorldAeroLookupDelegate = new EndOperationDelegate(this.OnEndWorldAeroLookup);
            }
            if ((this.onWorldAeroLookupCompletedDelegate == null)) {
                this.onWorldAeroLookupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWorldAeroLookupCompleted);
            }
            base.InvokeAsync(this.onBeginWorldAeroLookupDelegate, new object[] {
                        airportCodes}, this.onEndWorldAeroLookupDelegate, this.onWorldAeroLookupCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the query as an opaque byte array and returns opaque bytes. This client neither
        /// builds nor decodes either side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAppService.BeginQueryAirports(byte[] query, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQueryAirports(query, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IAppService.EndQueryAirports(System.IAsyncResult result) {
            return base.Channel.EndQueryAirports(result);
        }

        /// <summary>
        /// Casts slot 0 back to byte[]; it must be the same array packed by QueryAirportsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginQueryAirports(object[] inValues, System.AsyncCallback callback, object asyncState) {
            byte[] query = ((byte[])(inValues[0]));
            return ((IAppService)(this)).BeginQueryAirports(query, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply bytes at index 0 of Results.
        /// </summary>
        private object[] OnEndQueryAirports(System.IAsyncResult result) {
            byte[] retVal = ((IAppService)(this)).EndQueryAirports(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises QueryAirportsCompleted on the captured context when subscribed.
        /// </summary>
        private void OnQueryAirportsCompleted(object state) {
            if ((this.QueryAirportsCompleted != null)) {
                System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.QueryAirportsCompleted(this, new QueryAirportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the query with a null user state.
        /// </summary>
        public void QueryAirportsAsync(byte[] query) {
            this.QueryAirportsAsync(query, null);
        }

        /// <summary>
        /// The query array is placed by reference into the argument array, so changing it before
        /// the call is sent may change what goes out.
        /// </summary>
        public void QueryAirportsAsync(byte[] query, object userState) {
            if ((this.onBeginQueryAirportsDelegate == null)) {
                this.onBeginQueryAirportsDelegate = new BeginOperationDelegate(this.OnBeginQueryAirports);
            }
            if ((this.onEndQueryAirportsDelegate == null)) {
                this.onEndQueryAirportsDelegate = new EndOperationDelegate(this.OnEndQueryAirports);
            }
            if ((this.onQueryAirportsCompletedDelegate == null)) {
                this.onQueryAirportsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQueryAirportsCompleted);
            }
            base.InvokeAsync(this.onBeginQueryAirportsDelegate, new object[] {
                        query}, this.onEndQueryAirportsDelegate, this.onQueryAirportsCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the byte-returning lookups, this takes an int version and returns typed
        /// AirportDTO records deserialized by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAppService.BeginGetUpdatedAirports(int currentVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUpdatedAirports(currentVersion, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GaldaBex.Schemas.AirportDTO[] IAppService.EndGetUpdatedAirports(System.IAsyncResult result) {
            return base.Channel.EndGetUpdatedAirports(result);
        }

        /// <summary>
        /// Slot 0 holds the boxed int from GetUpdatedAirportsAsync, and the cast unboxes it. For
        /// example, GetUpdatedAirportsAsync(12) packs a boxed 12 and this line yields 12, while a
        /// boxed long would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetUpdatedAirports(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int currentVersion = ((int)(inValues[0]));
            return ((IAppService)(this)).BeginGetUpdatedAirports(currentVersion, callback, asyncState);
        }

        /// <summary>
        /// Wraps the AirportDTO[] at index 0 for GetUpdatedAirportsCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetUpdatedAirports(System.IAsyncResult result) {
            GaldaBex.Schemas.AirportDTO[] retVal = ((IAppService)(this)).EndGetUpdatedAirports(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetUpdatedAirportsCompleted on the captured context if anyone listens.
        /// </summary>
        private void OnGetUpdatedAirportsCompleted(object state) {
            if ((this.GetUpdatedAirportsCompleted != null)) {
                System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUpdatedAirportsCompleted(this, new GetUpdatedAirportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the update fetch with a null user state.
        /// </summary>
        public void GetUpdatedAirportsAsync(int currentVersion) {
            this.GetUpdatedAirportsAsync(currentVersion, null);
        }

        /// <summary>
        /// The int is boxed when placed in the object array, which the begin adapter relies on when
        /// it unboxes it as int.
        /// </summary>
        public void GetUpdatedAirportsAsync(int currentVersion, object userState) {
            if ((this.onBeginGetUpdatedAirportsDelegate == null)) {
                this.onBeginGetUpdatedAirportsDelegate = new BeginOperationDelegate(this.OnBeginGetUpdatedAirports);
            }
            if ((this.onEndGetUpdatedAirportsDelegate == null)) {
                this.onEndGetUpdatedAirportsDelegate = new EndOperationDelegate(this.OnEndGetUpdatedAirports);
            }
            if ((this.onGetUpdatedAirportsCompletedDelegate == null)) {
                this.onGetUpdatedAirportsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUpdatedAirportsCompleted);
            }
            base.InvokeAsync(this.onBeginGetUpdatedAirportsDelegate, new object[] {
                        currentVersion}, this.onEndGetUpdatedAirportsDelegate, this.onGetUpdatedAirportsCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a single airport id string and returns one typed AirportDTO rather than bytes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAppService.BeginGetAirportById(string airportId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAirportById(airportId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GaldaBex.Schemas.AirportDTO IAppService.EndGetAirportById(System.IAsyncResult result) {
            return base.Channel.EndGetAirportById(result);
        }

        /// <summary>
        /// Casts slot 0 back to string; a null id passes through this cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginGetAirportById(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string airportId = ((string)(inValues[0]));
            return ((IAppService)(this)).BeginGetAirportById(airportId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single AirportDTO at index 0 of Results.
        /// </summary>
        private object[] OnEndGetAirportById(System.IAsyncResult result) {
            GaldaBex.Schemas.AirportDTO retVal = ((IAppService)(this)).EndGetAirportById(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetAirportByIdCompleted when subscribed.
        /// </summary>
        private void OnGetAirportByIdCompleted(object state) {
            if ((this.GetAirportByIdCompleted != null)) {
                System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAirportByIdCompleted(this, new GetAirportByIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the fetch with a null user state.
        /// </summary>
        public void GetAirportByIdAsync(string airportId) {
            this.GetAirportByIdAsync(airportId, null);
        }

        /// <summary>
        /// Caches the three delegates on first use and sends the id as the only element of the
        /// argument array.
        /// </summary>
        public void GetAirportByIdAsync(string airportId, object userState) {
            if ((this.onBeginGetAirportByIdDelegate == null)) {
                this.onBeginGetAirportByIdDelegate = new BeginOperationDelegate(this.OnBeginGetAirportById);
            }
            if ((this.onEndGetAirportByIdDelegate == null)) {
                this.onEndGetAirportByIdDelegate = new EndOperationDelegate(this.OnEndGetAirportById);
            }
            if ((this.onGetAirportByIdCompletedDelegate == null)) {
                this.onGetAirportByIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAirportByIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAirportByIdDelegate, new object[] {
                        airportId}, this.onEndGetAirportByIdDelegate, this.onGetAirportByIdCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes one search term string rather than an array of codes and returns raw bytes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAppService.BeginAirportLookupByCodes(string searchTerm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAirportLookupByCodes(searchTerm, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IAppService.EndAirportLookupByCodes(System.IAsyncResult result) {
            return base.Channel.EndAirportLookupByCodes(result);
        }

        /// <summary>
        /// Reads the search term back from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginAirportLookupByCodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string searchTerm = ((string)(inValues[0]));
            return ((IAppService)(this)).BeginAirportLookupByCodes(searchTerm, callback, asyncState);
        }

        /// <summary>
        /// Wraps the bytes at index 0 of Results.
        /// </summary>
        private object[] OnEndAirportLookupByCodes(System.IAsyncResult result) {
            byte[] retVal = ((IAppService)(this)).EndAirportLookupByCodes(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises AirportLookupByCodesCompleted when subscribed.
        /// </summary>
        private void OnAirportLookupByCodesCompleted(object state) {
            if ((this.AirportLookupByCodesCompleted != null)) {
                System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.AirportLookupByCodesCompleted(this, new AirportLookupByCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the search with a null user state.
        /// </summary>
        public void AirportLookupByCodesAsync(string searchTerm) {
            this.AirportLookupByCodesAsync(searchTerm, null);
        }

        /// <summary>
        /// Uses the same single-string packing as the other search-term calls.
        /// </summary>
        public void AirportLookupByCodesAsync(string searchTerm, object userState) {
            if ((this.onBeginAirportLookupByCodesDelegate == null)) {
                this.onBeginAirportLookupByCodesDelegate = new BeginOperationDelegate(this.OnBeginAirportLookupByCodes);
            }
            if ((this.onEndAirportLookupByCodesDelegate == null)) {
                this.onEndAirportLookupByCodesDelegate = new EndOperationDelegate(this.OnEndAirportLookupByCodes);
            }
            if ((this.onAirportLookupByCodesCompletedDelegate == null)) {
                this.onAirportLookupByCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAirportLookupByCodesCompleted);
            }
            base.InvokeAsync(this.onBeginAirportLookupByCodesDelegate, new object[] {
                        searchTerm}, this.onEndAirportLookupByCodesDelegate, this.onAirportLookupByCodesCompletedDelegate, userState);
        }

        /// <summary>
        /// Sibling of AirportLookupByCodes with the same string-in, bytes-out shape, but it targets
        /// its own channel operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAppService.BeginAirportLookupByFacility(string searchTerm, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAirportLookupByFacility(searchTerm, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IAppService.EndAirportLookupByFacility(System.IAsyncResult result) {
            return base.Channel.EndAirportLookupByFacility(result);
        }

        /// <summary>
        /// Reads the search term from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginAirportLookupByFacility(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string searchTerm = ((string)(inValues[0]));
            return ((IAppService)(this)).BeginAirportLookupByFacility(searchTerm, callback, asyncState);
        }

        /// <summary>
        /// Wraps the bytes at index 0 of Results.
        /// </summary>
        private object[] OnEndAirportLookupByFacility(System.IAsyncResult result) {
            byte[] retVal = ((IAppService)(this)).EndAirportLookupByFacility(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises AirportLookupByFacilityCompleted when subscribed.
        /// </summary>
        private void OnAirportLookupByFacilityCompleted(object state) {
            if ((this.AirportLookupByFacilityCompleted != null)) {
                System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.AirportLookupByFacilityCompleted(this, new AirportLookupByFacilityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the search with a null user state.
        /// </summary>
        public void AirportLookupByFacilityAsync(string searchTerm) {
            this.AirportLookupByFacilityAsync(searchTerm, null);
        }

        /// <summary>
        /// Lazily caches the delegates, then queues the call through InvokeAsync.
        /// </summary>
        public void AirportLookupByFacilityAsync(string searchTerm, object userState) {
            if ((this.onBeginAirportLookupByFacilityDelegate == null)) {
                this.onBeginAirportLookupByFacilityDelegate = new BeginOperationDelegate(this.OnBeginAirportLookupByFacility);
            }
            if ((this.onEndAirportLookupByFacilityDelegate == null)) {
                this.onEndAirportLookupByFacilityDelegate = new EndOperationDelegate(this.OnEndAirportLookupByFacility);
            }
            if ((this.onAirportLookupByFacilityCompletedDelegate == null)) {
                this.onAirportLookupByFacilityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAirportLookupByFacilityCompleted);
            }
            base.InvokeAsync(this.onBeginAirportLookupByFacilityDelegate, new object[] {
                        searchTerm}, this.onEndAirportLookupByFacilityDelegate, this.onAirportLookupByFacilityCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends one airport code and returns raw bytes from the time zone operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAppService.BeginAirportTimeZoneLookupByIATA(string airportCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAirportTimeZoneLookupByIATA(airportCode, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IAppService.EndAirportTimeZoneLookupByIATA(System.IAsyncResult result) {
            return base.Channel.EndAirportTimeZoneLookupByIATA(result);
        }

        /// <summary>
        /// Reads the airport code from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginAirportTimeZoneLookupByIATA(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string airportCode = ((string)(inValues[0]));
            return ((IAppService)(this)).BeginAirportTimeZoneLookupByIATA(airportCode, callback, asyncState);
        }

        /// <summary>
        /// Wraps the bytes at index 0 of Results.
        /// </summary>
        private object[] OnEndAirportTimeZoneLookupByIATA(System.IAsyncResult result) {
            byte[] retVal = ((IAppService)(this)).EndAirportTimeZoneLookupByIATA(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises AirportTimeZoneLookupByIATACompleted when subscribed.
        /// </summary>
        private void OnAirportTimeZoneLookupByIATACompleted(object state) {
            if ((this.AirportTimeZoneLookupByIATACompleted != null)) {
                System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.AirportTimeZoneLookupByIATACompleted(this, new AirportTimeZoneLookupByIATACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the lookup with a null user state.
        /// </summary>
        public void AirportTimeZoneLookupByIATAAsync(string airportCode) {
            this.AirportTimeZoneLookupByIATAAsync(airportCode, null);
        }

        /// <summary>
        /// Follows the same lazy delegate caching and single-argument packing as the other calls.
        /// </summary>
        public void AirportTimeZoneLookupByIATAAsync(string airportCode, object userState) {
            if ((this.onBeginAirportTimeZoneLookupByIATADelegate == null)) {
                this.onBeginAirportTimeZoneLookupByIATADelegate = new BeginOperationDelegate(this.OnBeginAirportTimeZoneLookupByIATA);
            }
            if ((this.onEndAirportTimeZoneLookupByIATADelegate == null)) {
                this.onEndAirportTimeZoneLookupByIATADelegate = new EndOperationDelegate(this.OnEndAirportTimeZoneLookupByIATA);
            }
            if ((this.onAirportTimeZoneLookupByIATACompletedDelegate == null)) {
                this.onAirportTimeZoneLookupByIATACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAirportTimeZoneLookupByIATACompleted);
            }
            base.InvokeAsync(this.onBeginAirportTimeZoneLookupByIATADelegate, new object[] {
                        airportCode}, this.onEndAirportTimeZoneLookupByIATADelegate, this.onAirportTimeZoneLookupByIATACompletedDelegate, userState);
        }

        /// <summary>
        /// Has the same shape as the IATA time zone lookup but calls a separate channel operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IAppService.BeginAirportTimeZoneLookupBySecondary(string airportCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAirportTimeZoneLookupBySecondary(airportCode, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IAppService.EndAirportTimeZoneLookupBySecondary(System.IAsyncResult result) {
            return base.Channel.EndAirportTimeZoneLookupBySecondary(result);
        }

        /// <summary>
        /// Reads the airport code from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginAirportTimeZoneLookupBySecondary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string airportCode = ((string)(inValues[0]));
            return ((IAppService)(this)).BeginAirportTimeZoneLookupBySecondary(airportCode, callback, asyncState);
        }

        /// <summary>
        /// Wraps the bytes at index 0 of Results.
        /// </summary>
        private object[] OnEndAirportTimeZoneLookupBySecondary(System.IAsyncResult result) {
            byte[] retVal = ((IAppService)(this)).EndAirportTimeZoneLookupBySecondary(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises AirportTimeZoneLookupBySecondaryCompleted when subscribed.
        /// </summary>
        private void OnAirportTimeZoneLookupBySecondaryCompleted(object state) {
            if ((this.AirportTimeZoneLookupBySecondaryCompleted != null)) {
                System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAppService>.InvokeAsyncCompletedEventArgs)(state));
                this.AirportTimeZoneLookupBySecondaryCompleted(this, new AirportTimeZoneLookupBySecondaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards to the two-argument overload with a null user state, so the completed event
        /// cannot tell overlapping calls apart.
        /// </summary>
        public void AirportTimeZoneLookupBySecondaryAsync(string airportCode) {
            this.AirportTimeZoneLookupBySecondaryAsync(airportCode, null);
        }
    }
    }
}
