/*
 * Provides non-blocking client calls on the AppService channel for airport time-zone lookups,
 * nearby and nearest airport searches, airport diagrams and thumbnails, and time-zone-name lookups
 * by code or by coordinates. A public ...Async method creates three delegates on first use, caches
 * them, and passes them to ClientBase.InvokeAsync together with its arguments packed into an
 * object array. The OnBegin adapter unpacks that array by position and calls the explicit Begin
 * implementation, which forwards to base.Channel. The OnEnd adapter calls the matching End method
 * and wraps its single return value in a one-element array. The OnCompleted adapter turns the base
 * completion args into an operation-specific args object and raises the event, so each argument's
 * position in the packed array must match the index its OnBegin adapter reads.
 */
#pragma warning disable 1591

namespace GaldaBex.Services {
    
    public partial class AppService {
        
        public partial class AppServiceClient : System.ServiceModel.ClientBase<AppService.IAppService>, AppService.IAppService {
            
            /// <summary>
            /// Starts the lookup and returns at once; the result arrives later through the
            /// completion callback, not as a return value. The three delegate fields are assigned
            /// only while null, so the first call creates them and later calls on this client reuse
            /// the same instances. The base class keeps userState unchanged and returns it in the
            /// completion args, so a caller can tell overlapping requests apart.
            /// </summary>
            public void AirportTimeZoneLookupBySecondaryAsync(string airportCode, object userState) {
                if ((this.onBeginAirportTimeZoneLookupBySecondaryDelegate == null)) {
                    this.onBeginAirportTimeZoneLookupBySecondaryDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginAirportTimeZoneLookupBySecondary);
                }
                if ((this.onEndAirportTimeZoneLookupBySecondaryDelegate == null)) {
                    this.onEndAirportTimeZoneLookupBySecondaryDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndAirportTimeZoneLookupBySecondary);
                }
                if ((this.onAirportTimeZoneLookupBySecondaryCompletedDelegate == null)) {
                    this.onAirportTimeZoneLookupBySecondaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAirportTimeZoneLookupBySecondaryCompleted);
                }
                // InvokeAsync runs the begin delegate with this array and calls the end delegate
                // when the channel finishes. It then posts the completed delegate through the
                // synchronization context captured at this call, so a caller on a UI thread is
                // called back on that thread. An exception thrown while ending the call is caught
                // by the base class and reported as the completion error instead of surfacing
                // here.
                this.InvokeAsync(this.onBeginAirportTimeZoneLookupBySecondaryDelegate, new object[] {
                            airportCode}, this.onEndAirportTimeZoneLookupBySecondaryDelegate, this.onAirportTimeZoneLookupBySecondaryCompletedDelegate, userState);
            }
            
            /// <summary>
            /// This explicit interface implementation can only be reached through an IAppService
            /// reference, which is why OnBeginAirportTimeZoneLookupByICAO casts this before calling
            /// it. It forwards directly to base.Channel, which ClientBase opens on first use. The
            /// IAsyncResult it returns must later be passed to the matching End method.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginAirportTimeZoneLookupByICAO(string airportCode, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginAirportTimeZoneLookupByICAO(airportCode, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the call started by the Begin method above and returns the channel's byte
            /// array as is. A service fault is thrown here, and InvokeAsync records it as the
            /// completion error.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] AppService.IAppService.EndAirportTimeZoneLookupByICAO(System.IAsyncResult result) {
                return base.Channel.EndAirportTimeZoneLookupByICAO(result);
            }
            
            /// <summary>
            /// This adapter has the BeginOperationDelegate shape. It reads the code from slot 0 of
            /// the array built in AirportTimeZoneLookupByICAOAsync. A cast of a null element to
            /// string succeeds, so a null code reaches the channel unchanged.
            /// </summary>
            private System.IAsyncResult OnBeginAirportTimeZoneLookupByICAO(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string airportCode = ((string)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginAirportTimeZoneLookupByICAO(airportCode, callback, asyncState);
            }
            
            /// <summary>
            /// This adapter has the EndOperationDelegate shape. It ends the call and places the
            /// byte array as the only element of the results array, which the base class exposes as
            /// Results in the completion args.
            /// </summary>
            private object[] OnEndAirportTimeZoneLookupByICAO(System.IAsyncResult result) {
                byte[] retVal = ((AppService.IAppService)(this)).EndAirportTimeZoneLookupByICAO(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Runs as the posted completion callback. state is the InvokeAsyncCompletedEventArgs
            /// built by the base class, and its results, error, cancel flag and userState are
            /// passed to the operation's own args type. When no handler is subscribed, the outcome,
            /// including any error, is dropped without notice.
            /// </summary>
            private void OnAirportTimeZoneLookupByICAOCompleted(object state) {
                if ((this.AirportTimeZoneLookupByICAOCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.AirportTimeZoneLookupByICAOCompleted(this, new AppService.AirportTimeZoneLookupByICAOCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void AirportTimeZoneLookupByICAOAsync(string airportCode) {
                // This overload passes a null userState, so handlers receive null in UserState and
                // cannot tell concurrent ICAO requests apart.
                this.AirportTimeZoneLookupByICAOAsync(airportCode, null);
            }
            
            /// <remarks/>
            public void AirportTimeZoneLookupByICAOAsync(string airportCode, object userState) {
                // Creates the begin, end and completed delegates on the first ICAO request and
                // stores them in fields for reuse. Each delegate must point at the ICAO adapters
                // so that the whole chain stays within one operation.
                if ((this.onBeginAirportTimeZoneLookupByICAODelegate == null)) {
                    this.onBeginAirportTimeZoneLookupByICAODelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginAirportTimeZoneLookupByICAO);
                }
                if ((this.onEndAirportTimeZoneLookupByICAODelegate == null)) {
                    this.onEndAirportTimeZoneLookupByICAODelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndAirportTimeZoneLookupByICAO);
                }
                if ((this.onAirportTimeZoneLookupByICAOCompletedDelegate == null)) {
                    this.onAirportTimeZoneLookupByICAOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAirportTimeZoneLookupByICAOCompleted);
                }
                // Packs the code into a one-element array. OnBeginAirportTimeZoneLookupByICAO
                // reads it back from index 0, so a new parameter must be added here and read there
                // at the same position.
                this.InvokeAsync(this.onBeginAirportTimeZoneLookupByICAODelegate, new object[] {
                            airportCode}, this.onEndAirportTimeZoneLookupByICAODelegate, this.onAirportTimeZoneLookupByICAOCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards the FAA time-zone lookup to the channel without changing it. The
            /// IAsyncResult ties this call to EndAirportTimeZoneLookupByFAA.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginAirportTimeZoneLookupByFAA(string airportCode, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginAirportTimeZoneLookupByFAA(airportCode, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the FAA lookup's raw bytes. Decoding them is left to whoever handles the
            /// completed event.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] AppService.IAppService.EndAirportTimeZoneLookupByFAA(System.IAsyncResult result) {
                return base.Channel.EndAirportTimeZoneLookupByFAA(result);
            }
            
            /// <summary>
            /// Takes slot 0 from the array packed by AirportTimeZoneLookupByFAAAsync. The cast to
            /// IAppService routes the call through the explicit implementation above.
            /// </summary>
            private System.IAsyncResult OnBeginAirportTimeZoneLookupByFAA(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string airportCode = ((string)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginAirportTimeZoneLookupByFAA(airportCode, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the single byte-array result so that the base class can store it in the
            /// completion args as Results.
            /// </summary>
            private object[] OnEndAirportTimeZoneLookupByFAA(System.IAsyncResult result) {
                byte[] retVal = ((AppService.IAppService)(this)).EndAirportTimeZoneLookupByFAA(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises AirportTimeZoneLookupByFAACompleted on the captured context. Handlers should
            /// check Error and Cancelled before using the result, because the results array comes
            /// from a call that may have failed.
            /// </summary>
            private void OnAirportTimeZoneLookupByFAACompleted(object state) {
                if ((this.AirportTimeZoneLookupByFAACompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.AirportTimeZoneLookupByFAACompleted(this, new AppService.AirportTimeZoneLookupByFAACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void AirportTimeZoneLookupByFAAAsync(string airportCode) {
                // Uses a null userState, which is what handlers see in the completion args.
                this.AirportTimeZoneLookupByFAAAsync(airportCode, null);
            }
            
            /// <remarks/>
            public void AirportTimeZoneLookupByFAAAsync(string airportCode, object userState) {
                // Creates the three FAA delegates once per client instance; later requests reuse
                // them.
                if ((this.onBeginAirportTimeZoneLookupByFAADelegate == null)) {
                    this.onBeginAirportTimeZoneLookupByFAADelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginAirportTimeZoneLookupByFAA);
                }
                if ((this.onEndAirportTimeZoneLookupByFAADelegate == null)) {
                    this.onEndAirportTimeZoneLookupByFAADelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndAirportTimeZoneLookupByFAA);
                }
                if ((this.onAirportTimeZoneLookupByFAACompletedDelegate == null)) {
                    this.onAirportTimeZoneLookupByFAACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAirportTimeZoneLookupByFAACompleted);
                }
                // Packs only the code into slot 0, which matches the single read in
                // OnBeginAirportTimeZoneLookupByFAA.
                this.InvokeAsync(this.onBeginAirportTimeZoneLookupByFAADelegate, new object[] {
                            airportCode}, this.onEndAirportTimeZoneLookupByFAADelegate, this.onAirportTimeZoneLookupByFAACompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards all five search parameters to the channel in declaration order. callback
            /// and asyncState come from InvokeAsync, so completion goes back through the base
            /// class.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetNearbyAirports(double lat, double lon, int searchRadius, bool includeHeliports, bool includePrivate, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetNearbyAirports(lat, lon, searchRadius, includeHeliports, includePrivate, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] AppService.IAppService.EndGetNearbyAirports(System.IAsyncResult result) {
                // Returns the search result as the raw byte array from the channel.
                return base.Channel.EndGetNearbyAirports(result);
            }
            
            /// <summary>
            /// Worked example: GetNearbyAirportsAsync(51.5, -0.1, 25, false, true) packs {51.5,
            /// -0.1, 25, false, true}. Here index 0 gives lat 51.5, index 2 gives searchRadius 25,
            /// and index 4 gives includePrivate true.
            /// </summary>
            private System.IAsyncResult OnBeginGetNearbyAirports(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // Each cast below is an unbox, which needs the exact boxed type. A value packed as
                // float or long would throw InvalidCastException rather than convert. The typed
                // parameters of GetNearbyAirportsAsync ensure the types match.
                double lat = ((double)(inValues[0]));
                double lon = ((double)(inValues[1]));
                int searchRadius = ((int)(inValues[2]));
                // Indexes 3 and 4 are both bool, so swapping their order in the packed array would
                // still run but would exchange the heliport and private filters.
                bool includeHeliports = ((bool)(inValues[3]));
                bool includePrivate = ((bool)(inValues[4]));
                return ((AppService.IAppService)(this)).BeginGetNearbyAirports(lat, lon, searchRadius, includeHeliports, includePrivate, callback, asyncState);
            }
            
            /// <summary>
            /// Places the byte result as the only element of the results array, the same shape the
            /// other End adapters produce.
            /// </summary>
            private object[] OnEndGetNearbyAirports(System.IAsyncResult result) {
                byte[] retVal = ((AppService.IAppService)(this)).EndGetNearbyAirports(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetNearbyAirportsCompleted when at least one handler is attached. Otherwise
            /// the search result is dropped.
            /// </summary>
            private void OnGetNearbyAirportsCompleted(object state) {
                if ((this.GetNearbyAirportsCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetNearbyAirportsCompleted(this, new AppService.GetNearbyAirportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void GetNearbyAirportsAsync(double lat, double lon, int searchRadius, bool includeHeliports, bool includePrivate) {
                // Calls the full overload with a null userState.
                this.GetNearbyAirportsAsync(lat, lon, searchRadius, includeHeliports, includePrivate, null);
            }
            
            /// <remarks/>
            public void GetNearbyAirportsAsync(double lat, double lon, int searchRadius, bool includeHeliports, bool includePrivate, object userState) {
                // Creates the GetNearbyAirports delegates on first use and then reuses them for
                // every later search on this client.
                if ((this.onBeginGetNearbyAirportsDelegate == null)) {
                    this.onBeginGetNearbyAirportsDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetNearbyAirports);
                }
                if ((this.onEndGetNearbyAirportsDelegate == null)) {
                    this.onEndGetNearbyAirportsDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetNearbyAirports);
                }
                if ((this.onGetNearbyAirportsCompletedDelegate == null)) {
                    this.onGetNearbyAirportsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNearbyAirportsCompleted);
                }
                // The order lat, lon, searchRadius, includeHeliports, includePrivate must match
                // the indexes 0 to 4 read by OnBeginGetNearbyAirports.
                this.InvokeAsync(this.onBeginGetNearbyAirportsDelegate, new object[] {
                            lat,
                            lon,
                            searchRadius,
                            includeHeliports,
                            includePrivate}, this.onEndGetNearbyAirportsDelegate, this.onGetNearbyAirportsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards the coordinate pair to the channel's nearest-airport operation.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetNearestAirport(double lat, double lon, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetNearestAirport(lat, lon, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] AppService.IAppService.EndGetNearestAirport(System.IAsyncResult result) {
                // Returns the nearest-airport result as raw bytes.
                return base.Channel.EndGetNearestAirport(result);
            }
            
            /// <summary>
            /// Reads lat from index 0 and lon from index 1. Swapping them in GetNearestAirportAsync
            /// would still unbox without error, because both are double, but the call would send a
            /// different point.
            /// </summary>
            private System.IAsyncResult OnBeginGetNearestAirport(object[] inValues, System.AsyncCallback callback, object asyncState) {
                double lat = ((double)(inValues[0]));
                double lon = ((double)(inValues[1]));
                return ((AppService.IAppService)(this)).BeginGetNearestAirport(lat, lon, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the single result for the base class completion args.
            /// </summary>
            private object[] OnEndGetNearestAirport(System.IAsyncResult result) {
                byte[] retVal = ((AppService.IAppService)(this)).EndGetNearestAirport(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetNearestAirportCompleted with the results, error, cancel flag and userState
            /// from the base args.
            /// </summary>
            private void OnGetNearestAirportCompleted(object state) {
                if ((this.GetNearestAirportCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetNearestAirportCompleted(this, new AppService.GetNearestAirportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void GetNearestAirportAsync(double lat, double lon) {
                // Sends the request with a null userState.
                this.GetNearestAirportAsync(lat, lon, null);
            }
            
            /// <remarks/>
            public void GetNearestAirportAsync(double lat, double lon, object userState) {
                // Creates the nearest-airport delegates once and stores them in fields for later
                // calls.
                if ((this.onBeginGetNearestAirportDelegate == null)) {
                    this.onBeginGetNearestAirportDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetNearestAirport);
                }
                if ((this.onEndGetNearestAirportDelegate == null)) {
                    this.onEndGetNearestAirportDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetNearestAirport);
                }
                if ((this.onGetNearestAirportCompletedDelegate == null)) {
                    this.onGetNearestAirportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNearestAirportCompleted);
                }
                // Packs lat before lon, which is the order OnBeginGetNearestAirport reads.
                this.InvokeAsync(this.onBeginGetNearestAirportDelegate, new object[] {
                            lat,
                            lon}, this.onEndGetNearestAirportDelegate, this.onGetNearestAirportCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards the diagram request for one airport code to the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetAirportDiagram(string airportCode, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetAirportDiagram(airportCode, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] AppService.IAppService.EndGetAirportDiagram(System.IAsyncResult result) {
                // Returns the diagram as the byte array received from the channel.
                return base.Channel.EndGetAirportDiagram(result);
            }
            
            /// <summary>
            /// Reads the code from index 0. Like the other string reads, a null element passes
            /// through as null.
            /// </summary>
            private System.IAsyncResult OnBeginGetAirportDiagram(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string airportCode = ((string)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetAirportDiagram(airportCode, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the diagram bytes as the sole result.
            /// </summary>
            private object[] OnEndGetAirportDiagram(System.IAsyncResult result) {
                byte[] retVal = ((AppService.IAppService)(this)).EndGetAirportDiagram(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetAirportDiagramCompleted. Handlers receive the state of the call, including
            /// any error captured while ending it.
            /// </summary>
            private void OnGetAirportDiagramCompleted(object state) {
                if ((this.GetAirportDiagramCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetAirportDiagramCompleted(this, new AppService.GetAirportDiagramCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void GetAirportDiagramAsync(string airportCode) {
                // Uses a null userState for the diagram request.
                this.GetAirportDiagramAsync(airportCode, null);
            }
            
            /// <remarks/>
            public void GetAirportDiagramAsync(string airportCode, object userState) {
                // Creates the diagram delegates lazily and keeps them in fields of this client.
                if ((this.onBeginGetAirportDiagramDelegate == null)) {
                    this.onBeginGetAirportDiagramDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetAirportDiagram);
                }
                if ((this.onEndGetAirportDiagramDelegate == null)) {
                    this.onEndGetAirportDiagramDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetAirportDiagram);
                }
                if ((this.onGetAirportDiagramCompletedDelegate == null)) {
                    this.onGetAirportDiagramCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAirportDiagramCompleted);
                }
                // Packs the single code into the array that OnBeginGetAirportDiagram reads at
                // index 0.
                this.InvokeAsync(this.onBeginGetAirportDiagramDelegate, new object[] {
                            airportCode}, this.onEndGetAirportDiagramDelegate, this.onGetAirportDiagramCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards the code and the box size to the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetAirportDiagramThumbnail(string airportCode, int boxWidth, int boxHeight, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetAirportDiagramThumbnail(airportCode, boxWidth, boxHeight, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] AppService.IAppService.EndGetAirportDiagramThumbnail(System.IAsyncResult result) {
                // Returns the thumbnail bytes as received.
                return base.Channel.EndGetAirportDiagramThumbnail(result);
            }
            
            /// <summary>
            /// Worked example: GetAirportDiagramThumbnailAsync("ABC", 200, 150) packs {"ABC", 200,
            /// 150}. Here index 1 gives boxWidth 200 and index 2 gives boxHeight 150. Because both
            /// are int, swapping them in the packed array would unbox cleanly but exchange width
            /// and height.
            /// </summary>
            private System.IAsyncResult OnBeginGetAirportDiagramThumbnail(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string airportCode = ((string)(inValues[0]));
                int boxWidth = ((int)(inValues[1]));
                int boxHeight = ((int)(inValues[2]));
                return ((AppService.IAppService)(this)).BeginGetAirportDiagramThumbnail(airportCode, boxWidth, boxHeight, callback, asyncState);
            }
            
            /// <summary>
            /// Places the thumbnail bytes in the one-element results array.
            /// </summary>
            private object[] OnEndGetAirportDiagramThumbnail(System.IAsyncResult result) {
                byte[] retVal = ((AppService.IAppService)(this)).EndGetAirportDiagramThumbnail(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetAirportDiagramThumbnailCompleted from the base completion args.
            /// </summary>
            private void OnGetAirportDiagramThumbnailCompleted(object state) {
                if ((this.GetAirportDiagramThumbnailCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetAirportDiagramThumbnailCompleted(this, new AppService.GetAirportDiagramThumbnailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void GetAirportDiagramThumbnailAsync(string airportCode, int boxWidth, int boxHeight) {
                // Uses a null userState for the thumbnail request.
                this.GetAirportDiagramThumbnailAsync(airportCode, boxWidth, boxHeight, null);
            }
            
            /// <remarks/>
            public void GetAirportDiagramThumbnailAsync(string airportCode, int boxWidth, int boxHeight, object userState) {
                // Creates the thumbnail delegates on first use and reuses them afterwards.
                if ((this.onBeginGetAirportDiagramThumbnailDelegate == null)) {
                    this.onBeginGetAirportDiagramThumbnailDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetAirportDiagramThumbnail);
                }
                if ((this.onEndGetAirportDiagramThumbnailDelegate == null)) {
                    this.onEndGetAirportDiagramThumbnailDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetAirportDiagramThumbnail);
                }
                if ((this.onGetAirportDiagramThumbnailCompletedDelegate == null)) {
                    this.onGetAirportDiagramThumbnailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAirportDiagramThumbnailCompleted);
                }
                // The order airportCode, boxWidth, boxHeight must match indexes 0, 1 and 2 in
                // OnBeginGetAirportDiagramThumbnail.
                this.InvokeAsync(this.onBeginGetAirportDiagramThumbnailDelegate, new object[] {
                            airportCode,
                            boxWidth,
                            boxHeight}, this.onEndGetAirportDiagramThumbnailDelegate, this.onGetAirportDiagramThumbnailCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards the time-zone-name lookup by IATA code. Unlike the airport calls above, its
            /// End returns a string rather than bytes.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetOlsonTimezoneByIATA(string iata, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetOlsonTimezoneByIATA(iata, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string AppService.IAppService.EndGetOlsonTimezoneByIATA(System.IAsyncResult result) {
                // Returns the time-zone name string from the channel.
                return base.Channel.EndGetOlsonTimezoneByIATA(result);
            }
            
            /// <summary>
            /// Reads the code from index 0 of the array packed by GetOlsonTimezoneByIATAAsync.
            /// </summary>
            private System.IAsyncResult OnBeginGetOlsonTimezoneByIATA(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string iata = ((string)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetOlsonTimezoneByIATA(iata, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the string result into a one-element array, so handlers receive it as an
            /// object inside Results.
            /// </summary>
            private object[] OnEndGetOlsonTimezoneByIATA(System.IAsyncResult result) {
                string retVal = ((AppService.IAppService)(this)).EndGetOlsonTimezoneByIATA(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetOlsonTimezoneByIATACompleted with the wrapped string, error, cancel flag
            /// and userState.
            /// </summary>
            private void OnGetOlsonTimezoneByIATACompleted(object state) {
                if ((this.GetOlsonTimezoneByIATACompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetOlsonTimezoneByIATACompleted(this, new AppService.GetOlsonTimezoneByIATACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void GetOlsonTimezoneByIATAAsync(string iata) {
                // Uses a null userState for the IATA request.
                this.GetOlsonTimezoneByIATAAsync(iata, null);
            }
            
            /// <remarks/>
            public void GetOlsonTimezoneByIATAAsync(string iata, object userState) {
                // Creates the IATA time-zone delegates once per client and reuses them for later
                // calls.
                if ((this.onBeginGetOlsonTimezoneByIATADelegate == null)) {
                    this.onBeginGetOlsonTimezoneByIATADelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetOlsonTimezoneByIATA);
                }
                if ((this.onEndGetOlsonTimezoneByIATADelegate == null)) {
                    this.onEndGetOlsonTimezoneByIATADelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetOlsonTimezoneByIATA);
                }
                if ((this.onGetOlsonTimezoneByIATACompletedDelegate == null)) {
                    this.onGetOlsonTimezoneByIATACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOlsonTimezoneByIATACompleted);
                }
                // Packs the code into slot 0 to match the read in OnBeginGetOlsonTimezoneByIATA.
                this.InvokeAsync(this.onBeginGetOlsonTimezoneByIATADelegate, new object[] {
                            iata}, this.onEndGetOlsonTimezoneByIATADelegate, this.onGetOlsonTimezoneByIATACompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards the time-zone-name lookup by ICAO code to the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetOlsonTimezoneByICAO(string icao, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetOlsonTimezoneByICAO(icao, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string AppService.IAppService.EndGetOlsonTimezoneByICAO(System.IAsyncResult result) {
                // Returns the string result, or throws any service fault, which InvokeAsync then
                // records.
                return base.Channel.EndGetOlsonTimezoneByICAO(result);
            }
            
            /// <summary>
            /// Unpacks the code from index 0 before calling the explicit Begin implementation.
            /// </summary>
            private System.IAsyncResult OnBeginGetOlsonTimezoneByICAO(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string icao = ((string)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetOlsonTimezoneByICAO(icao, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the returned name as the sole element of the results array.
            /// </summary>
            private object[] OnEndGetOlsonTimezoneByICAO(System.IAsyncResult result) {
                string retVal = ((AppService.IAppService)(this)).EndGetOlsonTimezoneByICAO(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetOlsonTimezoneByICAOCompleted. When no handler is attached, the result is
            /// dropped.
            /// </summary>
            private void OnGetOlsonTimezoneByICAOCompleted(object state) {
                if ((this.GetOlsonTimezoneByICAOCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetOlsonTimezoneByICAOCompleted(this, new AppService.GetOlsonTimezoneByICAOCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void GetOlsonTimezoneByICAOAsync(string icao) {
                // Uses a null userState for the ICAO time-zone request.
                this.GetOlsonTimezoneByICAOAsync(icao, null);
            }
            
            /// <remarks/>
            public void GetOlsonTimezoneByICAOAsync(string icao, object userState) {
                // Creates the ICAO time-zone delegates on first use.
                if ((this.onBeginGetOlsonTimezoneByICAODelegate == null)) {
                    this.onBeginGetOlsonTimezoneByICAODelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetOlsonTimezoneByICAO);
                }
                if ((this.onEndGetOlsonTimezoneByICAODelegate == null)) {
                    this.onEndGetOlsonTimezoneByICAODelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetOlsonTimezoneByICAO);
                }
                if ((this.onGetOlsonTimezoneByICAOCompletedDelegate == null)) {
                    this.onGetOlsonTimezoneByICAOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOlsonTimezoneByICAOCompleted);
                }
                // Packs the code into slot 0, the position OnBeginGetOlsonTimezoneByICAO reads.
                this.InvokeAsync(this.onBeginGetOlsonTimezoneByICAODelegate, new object[] {
                            icao}, this.onEndGetOlsonTimezoneByICAODelegate, this.onGetOlsonTimezoneByICAOCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards the time-zone-name lookup by FAA code.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetOlsonTimezoneByFAA(string faa, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetOlsonTimezoneByFAA(faa, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string AppService.IAppService.EndGetOlsonTimezoneByFAA(System.IAsyncResult result) {
                // Returns the name string from the channel.
                return base.Channel.EndGetOlsonTimezoneByFAA(result);
            }
            
            /// <summary>
            /// Reads the code from index 0 of the packed array.
            /// </summary>
            private System.IAsyncResult OnBeginGetOlsonTimezoneByFAA(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string faa = ((string)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetOlsonTimezoneByFAA(faa, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the returned string for the completion args.
            /// </summary>
            private object[] OnEndGetOlsonTimezoneByFAA(System.IAsyncResult result) {
                string retVal = ((AppService.IAppService)(this)).EndGetOlsonTimezoneByFAA(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetOlsonTimezoneByFAACompleted from the base completion args.
            /// </summary>
            private void OnGetOlsonTimezoneByFAACompleted(object state) {
                if ((this.GetOlsonTimezoneByFAACompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetOlsonTimezoneByFAACompleted(this, new AppService.GetOlsonTimezoneByFAACompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <remarks/>
            public void GetOlsonTimezoneByFAAAsync(string faa) {
                // Uses a null userState for the FAA time-zone request.
                this.GetOlsonTimezoneByFAAAsync(faa, null);
            }
            
            /// <remarks/>
            public void GetOlsonTimezoneByFAAAsync(string faa, object userState) {
                // Creates the FAA time-zone delegates once per client instance.
                if ((this.onBeginGetOlsonTimezoneByFAADelegate == null)) {
                    this.onBeginGetOlsonTimezoneByFAADelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetOlsonTimezoneByFAA);
                }
                if ((this.onEndGetOlsonTimezoneByFAADelegate == null)) {
                    this.onEndGetOlsonTimezoneByFAADelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetOlsonTimezoneByFAA);
                }
                if ((this.onGetOlsonTimezoneByFAACompletedDelegate == null)) {
                    this.onGetOlsonTimezoneByFAACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOlsonTimezoneByFAACompleted);
                }
                // Packs only the code, which matches the single read in
                // OnBeginGetOlsonTimezoneByFAA.
                this.InvokeAsync(this.onBeginGetOlsonTimezoneByFAADelegate, new object[] {
                            faa}, this.onEndGetOlsonTimezoneByFAADelegate, this.onGetOlsonTimezoneByFAACompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards the coordinate pair to the channel's time-zone-name lookup. The End method
            /// below returns a string.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetOlsonTimezoneByCoord(double lat, double lon, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetOlsonTimezoneByCoord(lat, lon, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string AppService.IAppService.EndGetOlsonTimezoneByCoord(System.IAsyncResult result) {
                // Returns the name for the given point as received from the channel.
                return base.Channel.EndGetOlsonTimezoneByCoord(result);
            }
            
            /// <summary>
            /// Reads lat from index 0 and lon from index 1. Both unbox as double, so the packed
            /// array must hold them in that order for the lookup to use the intended point.
            /// </summary>
            private System.IAsyncResult OnBeginGetOlsonTimezoneByCoord(object[] inValues, System.AsyncCallback callback, object asyncState) {
                double lat = ((double)(inValues[0]));
                double lon = ((double)(inValues[1]));
                return ((AppService.IAppService)(this)).BeginGetOlsonTimezoneByCoord(lat, lon, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the returned name as the single element of the results array that the base
            /// class passes on to completion.
            /// </summary>
            private object[] OnEndGetOlsonTimezoneByCoord(System.IAsyncResult result) {
                string retVal = ((AppService.IAppService)(this)).EndGetOlsonTimezoneByCoord(result);
                return new object[] {
                        retVal};
            }
        }
    }
}

#pragma warning restore 1591
