/*
 * Gives the client side of a set of remote calls in the event-based asynchronous style, built on
 * WCF's ClientBase. The calls take airport strings, coordinates, route strings and flight time
 * stamps, and return a bool or a NightData; one more takes a BugReportDTO and returns a string.
 * For each operation, the public XAsync method boxes its arguments into an object array and passes
 * them to ClientBase.InvokeAsync, together with three delegates that are created on first use and
 * cached in fields. InvokeAsync calls OnBeginX, which unpacks the array by position and starts the
 * call through the explicit IAppService.BeginX, which forwards to the channel. When the call
 * finishes, OnEndX calls the matching EndX and wraps its return value in a one-element array, and
 * OnXCompleted raises the typed XCompleted event. The array order written in XAsync and read back
 * in OnBeginX must stay identical.
 */
namespace GaldaBex.Services {
    public partial class AppService {
        
        public partial class AppServiceClient : System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>, GaldaBex.Services.AppService.IAppService {
            
            /// <summary>
            /// Starts the airport-pair request with all four times and returns at once; the outcome
            /// arrives later through the cached completion callback. The six values are boxed in
            /// the order departure, destination, dtOUT, dtOFF, dtON, dtIN, and
            /// OnBeginIsNightLandingExDelegate's target reads them back by that position, so
            /// reordering either side breaks the call. userState travels untouched to the completed
            /// event args, which lets a caller tell several overlapping calls apart.
            /// </summary>
            public void IsNightLandingExAsync(string departure, string destination, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, object userState) {
                // Each of the three delegates is built once on first use and kept in its field, so
                // later calls reuse the same instances instead of allocating new ones; these null
                // checks are their only initialisation.
                if ((this.onBeginIsNightLandingExDelegate == null)) {
                    this.onBeginIsNightLandingExDelegate = new BeginOperationDelegate(this.OnBeginIsNightLandingEx);
                }
                if ((this.onEndIsNightLandingExDelegate == null)) {
                    this.onEndIsNightLandingExDelegate = new EndOperationDelegate(this.OnEndIsNightLandingEx);
                }
                if ((this.onIsNightLandingExCompletedDelegate == null)) {
                    this.onIsNightLandingExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsNightLandingExCompleted);
                }
                // ClientBase.InvokeAsync calls the begin delegate with the argument array and
                // calls the end delegate when the channel finishes. It then posts the completed
                // callback through the synchronization context captured at this call, so a handler
                // started from a UI thread runs back on that thread. An exception thrown by the
                // end step does not escape here; it is reported as Error in the completion args.
                base.InvokeAsync(this.onBeginIsNightLandingExDelegate, new object[] {
                            departure,
                            destination,
                            dtOUT,
                            dtOFF,
                            dtON,
                            dtIN}, this.onEndIsNightLandingExDelegate, this.onIsNightLandingExCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Explicit IAppService member, marked Advanced so editors hide it from the usual
            /// member list. It hands the request straight to the underlying channel, which invokes
            /// callback with asyncState once the reply or a failure is in.
            /// OnBeginIsNightLandingByCoord reaches it by casting this to the interface, because an
            /// explicit member cannot be called by name on the class itself.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginIsNightLandingByCoord(GaldaBex.Schemas.Coordinate destination, System.DateTime dtON, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIsNightLandingByCoord(destination, dtON, callback, asyncState);
            }
            
            /// <summary>
            /// Must receive the IAsyncResult returned by the matching BeginIsNightLandingByCoord.
            /// If that call has not finished yet, this blocks until it does. Any fault from the
            /// service or the channel is thrown here rather than from Begin.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.AppService.IAppService.EndIsNightLandingByCoord(System.IAsyncResult result) {
                return base.Channel.EndIsNightLandingByCoord(result);
            }
            
            /// <summary>
            /// Adapts ClientBase's untyped begin delegate to the typed Begin method. inValues is
            /// the array built in IsNightLandingByCoordAsync, so index 0 is the destination
            /// Coordinate and index 1 is dtON. callback and asyncState come from InvokeAsync and
            /// must be passed on unchanged, because InvokeAsync uses them to reach its end
            /// delegate.
            /// </summary>
            private System.IAsyncResult OnBeginIsNightLandingByCoord(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // A null destination passes through this cast as null. An element of any other
                // type would throw InvalidCastException here, inside the begin step.
                GaldaBex.Schemas.Coordinate destination = ((GaldaBex.Schemas.Coordinate)(inValues[0]));
                // Unboxing to DateTime requires a boxed DateTime in this slot; the Async method
                // guarantees that, because dtON is typed there.
                System.DateTime dtON = ((System.DateTime)(inValues[1]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginIsNightLandingByCoord(destination, dtON, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the bool from EndIsNightLandingByCoord in a one-element array, which
            /// InvokeAsync stores as Results in the completion args; the answer sits at index 0.
            /// </summary>
            private object[] OnEndIsNightLandingByCoord(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndIsNightLandingByCoord(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Runs on the context captured by InvokeAsync after the call has ended, whether it
            /// succeeded, failed or was cancelled.
            /// </summary>
            private void OnIsNightLandingByCoordCompleted(object state) {
                // If no handler is attached at this moment, the result and any error are dropped
                // without notice, so handlers must be subscribed before the call starts.
                if ((this.IsNightLandingByCoordCompleted != null)) {
                    // The state that InvokeAsync posts to this callback is its
                    // InvokeAsyncCompletedEventArgs, so this cast holds.
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    // Copies Results, Error, Cancelled and UserState into the operation's own args
                    // type. When Error is set, the end step produced no result array to read.
                    this.IsNightLandingByCoordCompleted(this, new IsNightLandingByCoordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Convenience overload that passes null as userState, so a handler shared by
            /// overlapping calls has no token to tell their completions apart.
            /// </summary>
            public void IsNightLandingByCoordAsync(GaldaBex.Schemas.Coordinate destination, System.DateTime dtON) {
                this.IsNightLandingByCoordAsync(destination, dtON, null);
            }
            
            /// <summary>
            /// Same lazy delegate setup as the other Async methods, wired to the ByCoord helpers;
            /// the method returns before the service answers.
            /// </summary>
            public void IsNightLandingByCoordAsync(GaldaBex.Schemas.Coordinate destination, System.DateTime dtON, object userState) {
                if ((this.onBeginIsNightLandingByCoordDelegate == null)) {
                    this.onBeginIsNightLandingByCoordDelegate = new BeginOperationDelegate(this.OnBeginIsNightLandingByCoord);
                }
                if ((this.onEndIsNightLandingByCoordDelegate == null)) {
                    this.onEndIsNightLandingByCoordDelegate = new EndOperationDelegate(this.OnEndIsNightLandingByCoord);
                }
                if ((this.onIsNightLandingByCoordCompletedDelegate == null)) {
                    this.onIsNightLandingByCoordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsNightLandingByCoordCompleted);
                }
                // This order, destination then dtON, is the layout that
                // OnBeginIsNightLandingByCoord reads by index.
                base.InvokeAsync(this.onBeginIsNightLandingByCoordDelegate, new object[] {
                            destination,
                            dtON}, this.onEndIsNightLandingByCoordDelegate, this.onIsNightLandingByCoordCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Coordinate variant that takes both end points and all four flight times, and
            /// forwards straight to the channel like the other Begin members.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginIsNightLandingByCoordEx(GaldaBex.Schemas.Coordinate departure, GaldaBex.Schemas.Coordinate destination, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIsNightLandingByCoordEx(departure, destination, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.AppService.IAppService.EndIsNightLandingByCoordEx(System.IAsyncResult result) {
                return base.Channel.EndIsNightLandingByCoordEx(result);
            }
            
            /// <summary>
            /// Reads six positions: 0 departure and 1 destination as Coordinate, then 2 dtOUT, 3
            /// dtOFF, 4 dtON and 5 dtIN as DateTime. Only a mix-up between a coordinate slot and a
            /// time slot throws. Swapping the two coordinates, or two of the times, in the Async
            /// method passes every cast, and the service silently gets the values in the wrong
            /// slots.
            /// </summary>
            private System.IAsyncResult OnBeginIsNightLandingByCoordEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Schemas.Coordinate departure = ((GaldaBex.Schemas.Coordinate)(inValues[0]));
                GaldaBex.Schemas.Coordinate destination = ((GaldaBex.Schemas.Coordinate)(inValues[1]));
                System.DateTime dtOUT = ((System.DateTime)(inValues[2]));
                System.DateTime dtOFF = ((System.DateTime)(inValues[3]));
                System.DateTime dtON = ((System.DateTime)(inValues[4]));
                System.DateTime dtIN = ((System.DateTime)(inValues[5]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginIsNightLandingByCoordEx(departure, destination, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            /// <summary>
            /// Same one-element wrapping as the other bool operations; Results[0] holds the answer.
            /// </summary>
            private object[] OnEndIsNightLandingByCoordEx(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndIsNightLandingByCoordEx(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises IsNightLandingByCoordExCompleted only when a handler is subscribed, in the
            /// same way as the ByCoord callback.
            /// </summary>
            private void OnIsNightLandingByCoordExCompleted(object state) {
                if ((this.IsNightLandingByCoordExCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.IsNightLandingByCoordExCompleted(this, new IsNightLandingByCoordExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Passes null as userState, as the other short overloads do.
            /// </summary>
            public void IsNightLandingByCoordExAsync(GaldaBex.Schemas.Coordinate departure, GaldaBex.Schemas.Coordinate destination, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN) {
                this.IsNightLandingByCoordExAsync(departure, destination, dtOUT, dtOFF, dtON, dtIN, null);
            }
            
            public void IsNightLandingByCoordExAsync(GaldaBex.Schemas.Coordinate departure, GaldaBex.Schemas.Coordinate destination, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, object userState) {
                if ((this.onBeginIsNightLandingByCoordExDelegate == null)) {
                    this.onBeginIsNightLandingByCoordExDelegate = new BeginOperationDelegate(this.OnBeginIsNightLandingByCoordEx);
                }
                if ((this.onEndIsNightLandingByCoordExDelegate == null)) {
                    this.onEndIsNightLandingByCoordExDelegate = new EndOperationDelegate(this.OnEndIsNightLandingByCoordEx);
                }
                if ((this.onIsNightLandingByCoordExCompletedDelegate == null)) {
                    this.onIsNightLandingByCoordExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsNightLandingByCoordExCompleted);
                }
                // This order must line up with the indices in OnBeginIsNightLandingByCoordEx. If
                // dtON and dtIN were swapped here, index 4 would carry the arrival time, and the
                // service would receive dtIN in the dtON slot with no error raised.
                base.InvokeAsync(this.onBeginIsNightLandingByCoordExDelegate, new object[] {
                            departure,
                            destination,
                            dtOUT,
                            dtOFF,
                            dtON,
                            dtIN}, this.onEndIsNightLandingByCoordExDelegate, this.onIsNightLandingByCoordExCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Route variant. The route string and dtON are forwarded as given; this client passes
            /// an empty or null route on without checking it.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginIsNightLandingByRoute(string route, System.DateTime dtON, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIsNightLandingByRoute(route, dtON, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.AppService.IAppService.EndIsNightLandingByRoute(System.IAsyncResult result) {
                return base.Channel.EndIsNightLandingByRoute(result);
            }
            
            /// <summary>
            /// Index 0 is the route string and index 1 is dtON. A null route survives the string
            /// cast.
            /// </summary>
            private System.IAsyncResult OnBeginIsNightLandingByRoute(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string route = ((string)(inValues[0]));
                System.DateTime dtON = ((System.DateTime)(inValues[1]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginIsNightLandingByRoute(route, dtON, callback, asyncState);
            }
            
            /// <summary>
            /// The bool from EndIsNightLandingByRoute goes into a one-element array for InvokeAsync
            /// to hand on as Results.
            /// </summary>
            private object[] OnEndIsNightLandingByRoute(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndIsNightLandingByRoute(result);
                return new object[] {
                        retVal};
            }
            
            private void OnIsNightLandingByRouteCompleted(object state) {
                if ((this.IsNightLandingByRouteCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.IsNightLandingByRouteCompleted(this, new IsNightLandingByRouteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void IsNightLandingByRouteAsync(string route, System.DateTime dtON) {
                this.IsNightLandingByRouteAsync(route, dtON, null);
            }
            
            /// <summary>
            /// Builds or reuses the three ByRoute delegates and starts the call; the answer appears
            /// later through IsNightLandingByRouteCompleted.
            /// </summary>
            public void IsNightLandingByRouteAsync(string route, System.DateTime dtON, object userState) {
                if ((this.onBeginIsNightLandingByRouteDelegate == null)) {
                    this.onBeginIsNightLandingByRouteDelegate = new BeginOperationDelegate(this.OnBeginIsNightLandingByRoute);
                }
                if ((this.onEndIsNightLandingByRouteDelegate == null)) {
                    this.onEndIsNightLandingByRouteDelegate = new EndOperationDelegate(this.OnEndIsNightLandingByRoute);
                }
                if ((this.onIsNightLandingByRouteCompletedDelegate == null)) {
                    this.onIsNightLandingByRouteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsNightLandingByRouteCompleted);
                }
                // Two elements, route then dtON, matching the indices read in
                // OnBeginIsNightLandingByRoute.
                base.InvokeAsync(this.onBeginIsNightLandingByRouteDelegate, new object[] {
                            route,
                            dtON}, this.onEndIsNightLandingByRouteDelegate, this.onIsNightLandingByRouteCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Route variant that carries all four times; a single route string replaces the two
            /// end points used by the coordinate and airport variants.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginIsNightLandingByRouteEx(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIsNightLandingByRouteEx(route, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.AppService.IAppService.EndIsNightLandingByRouteEx(System.IAsyncResult result) {
                return base.Channel.EndIsNightLandingByRouteEx(result);
            }
            
            /// <summary>
            /// Five positions instead of six: 0 route, then 1 dtOUT, 2 dtOFF, 3 dtON and 4 dtIN.
            /// The times sit one index earlier than in the two-end-point variants. Unpacking code
            /// copied from those would read every time one slot late and index 5 past the end,
            /// which throws IndexOutOfRangeException.
            /// </summary>
            private System.IAsyncResult OnBeginIsNightLandingByRouteEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string route = ((string)(inValues[0]));
                System.DateTime dtOUT = ((System.DateTime)(inValues[1]));
                System.DateTime dtOFF = ((System.DateTime)(inValues[2]));
                System.DateTime dtON = ((System.DateTime)(inValues[3]));
                System.DateTime dtIN = ((System.DateTime)(inValues[4]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginIsNightLandingByRouteEx(route, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            private object[] OnEndIsNightLandingByRouteEx(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndIsNightLandingByRouteEx(result);
                return new object[] {
                        retVal};
            }
            
            private void OnIsNightLandingByRouteExCompleted(object state) {
                if ((this.IsNightLandingByRouteExCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.IsNightLandingByRouteExCompleted(this, new IsNightLandingByRouteExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void IsNightLandingByRouteExAsync(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN) {
                this.IsNightLandingByRouteExAsync(route, dtOUT, dtOFF, dtON, dtIN, null);
            }
            
            /// <summary>
            /// Starts the route call with all four times; the five-element layout below must match
            /// OnBeginIsNightLandingByRouteEx.
            /// </summary>
            public void IsNightLandingByRouteExAsync(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, object userState) {
                if ((this.onBeginIsNightLandingByRouteExDelegate == null)) {
                    this.onBeginIsNightLandingByRouteExDelegate = new BeginOperationDelegate(this.OnBeginIsNightLandingByRouteEx);
                }
                if ((this.onEndIsNightLandingByRouteExDelegate == null)) {
                    this.onEndIsNightLandingByRouteExDelegate = new EndOperationDelegate(this.OnEndIsNightLandingByRouteEx);
                }
                if ((this.onIsNightLandingByRouteExCompletedDelegate == null)) {
                    this.onIsNightLandingByRouteExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsNightLandingByRouteExCompleted);
                }
                base.InvokeAsync(this.onBeginIsNightLandingByRouteExDelegate, new object[] {
                            route,
                            dtOUT,
                            dtOFF,
                            dtON,
                            dtIN}, this.onEndIsNightLandingByRouteExDelegate, this.onIsNightLandingByRouteExCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Takes a route and a start/end pair, and yields a NightData object from the service.
            /// Both DateTime values are forwarded as given; this client neither converts them nor
            /// checks that startUtc comes before endUtc.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetNightData(string route, System.DateTime startUtc, System.DateTime endUtc, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetNightData(route, startUtc, endUtc, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.NightData GaldaBex.Services.AppService.IAppService.EndGetNightData(System.IAsyncResult result) {
                return base.Channel.EndGetNightData(result);
            }
            
            /// <summary>
            /// Slot 0 is route, 1 is startUtc and 2 is endUtc, matching the array built in
            /// GetNightDataAsync.
            /// </summary>
            private System.IAsyncResult OnBeginGetNightData(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string route = ((string)(inValues[0]));
                System.DateTime startUtc = ((System.DateTime)(inValues[1]));
                System.DateTime endUtc = ((System.DateTime)(inValues[2]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetNightData(route, startUtc, endUtc, callback, asyncState);
            }
            
            /// <summary>
            /// Unlike the bool operations, the single element here is the NightData reference
            /// returned by EndGetNightData, placed at Results[0].
            /// </summary>
            private object[] OnEndGetNightData(System.IAsyncResult result) {
                GaldaBex.Schemas.NightData retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetNightData(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetNightDataCompleted only when a handler is attached; the NightData travels
            /// inside the Results array.
            /// </summary>
            private void OnGetNightDataCompleted(object state) {
                if ((this.GetNightDataCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetNightDataCompleted(this, new GetNightDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetNightDataAsync(string route, System.DateTime startUtc, System.DateTime endUtc) {
                this.GetNightDataAsync(route, startUtc, endUtc, null);
            }
            
            public void GetNightDataAsync(string route, System.DateTime startUtc, System.DateTime endUtc, object userState) {
                if ((this.onBeginGetNightDataDelegate == null)) {
                    this.onBeginGetNightDataDelegate = new BeginOperationDelegate(this.OnBeginGetNightData);
                }
                if ((this.onEndGetNightDataDelegate == null)) {
                    this.onEndGetNightDataDelegate = new EndOperationDelegate(this.OnEndGetNightData);
                }
                if ((this.onGetNightDataCompletedDelegate == null)) {
                    this.onGetNightDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNightDataCompleted);
                }
                // Three elements in the order route, startUtc, endUtc; exchanging the two times
                // would pass the casts and reach the service reversed.
                base.InvokeAsync(this.onBeginGetNightDataDelegate, new object[] {
                            route,
                            startUtc,
                            endUtc}, this.onEndGetNightDataDelegate, this.onGetNightDataCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Route variant of the NightData request that uses the four flight times instead of a
            /// start/end pair.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetNightDataEx(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetNightDataEx(route, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.NightData GaldaBex.Services.AppService.IAppService.EndGetNightDataEx(System.IAsyncResult result) {
                return base.Channel.EndGetNightDataEx(result);
            }
            
            /// <summary>
            /// Same five-slot layout as OnBeginIsNightLandingByRouteEx: 0 route, 1 dtOUT, 2 dtOFF,
            /// 3 dtON, 4 dtIN.
            /// </summary>
            private System.IAsyncResult OnBeginGetNightDataEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string route = ((string)(inValues[0]));
                System.DateTime dtOUT = ((System.DateTime)(inValues[1]));
                System.DateTime dtOFF = ((System.DateTime)(inValues[2]));
                System.DateTime dtON = ((System.DateTime)(inValues[3]));
                System.DateTime dtIN = ((System.DateTime)(inValues[4]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetNightDataEx(route, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the NightData from EndGetNightDataEx for InvokeAsync; any fault from the
            /// channel surfaces on this call and becomes the completion Error.
            /// </summary>
            private object[] OnEndGetNightDataEx(System.IAsyncResult result) {
                GaldaBex.Schemas.NightData retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetNightDataEx(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetNightDataExCompleted(object state) {
                if ((this.GetNightDataExCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetNightDataExCompleted(this, new GetNightDataExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetNightDataExAsync(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN) {
                this.GetNightDataExAsync(route, dtOUT, dtOFF, dtON, dtIN, null);
            }
            
            /// <summary>
            /// Lazy delegate setup for the Ex NightData call, followed by a five-element argument
            /// array in route-then-times order.
            /// </summary>
            public void GetNightDataExAsync(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, object userState) {
                if ((this.onBeginGetNightDataExDelegate == null)) {
                    this.onBeginGetNightDataExDelegate = new BeginOperationDelegate(this.OnBeginGetNightDataEx);
                }
                if ((this.onEndGetNightDataExDelegate == null)) {
                    this.onEndGetNightDataExDelegate = new EndOperationDelegate(this.OnEndGetNightDataEx);
                }
                if ((this.onGetNightDataExCompletedDelegate == null)) {
                    this.onGetNightDataExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNightDataExCompleted);
                }
                base.InvokeAsync(this.onBeginGetNightDataExDelegate, new object[] {
                            route,
                            dtOUT,
                            dtOFF,
                            dtON,
                            dtIN}, this.onEndGetNightDataExDelegate, this.onGetNightDataExCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Coordinate-pair variant of the NightData request. The parameters are named dep and
            /// des here, but they fill the same positions as departure and destination in the other
            /// variants.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetNightDataByCoords(GaldaBex.Schemas.Coordinate dep, GaldaBex.Schemas.Coordinate des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetNightDataByCoords(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.NightData GaldaBex.Services.AppService.IAppService.EndGetNightDataByCoords(System.IAsyncResult result) {
                return base.Channel.EndGetNightDataByCoords(result);
            }
            
            /// <summary>
            /// Slot 0 is dep and slot 1 is des as Coordinate, and slots 2 to 5 hold dtOUT, dtOFF,
            /// dtON and dtIN. A null coordinate passes through as null.
            /// </summary>
            private System.IAsyncResult OnBeginGetNightDataByCoords(object[] inValues, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Schemas.Coordinate dep = ((GaldaBex.Schemas.Coordinate)(inValues[0]));
                GaldaBex.Schemas.Coordinate des = ((GaldaBex.Schemas.Coordinate)(inValues[1]));
                System.DateTime dtOUT = ((System.DateTime)(inValues[2]));
                System.DateTime dtOFF = ((System.DateTime)(inValues[3]));
                System.DateTime dtON = ((System.DateTime)(inValues[4]));
                System.DateTime dtIN = ((System.DateTime)(inValues[5]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetNightDataByCoords(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            private object[] OnEndGetNightDataByCoords(System.IAsyncResult result) {
                GaldaBex.Schemas.NightData retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetNightDataByCoords(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetNightDataByCoordsCompleted(object state) {
                if ((this.GetNightDataByCoordsCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetNightDataByCoordsCompleted(this, new GetNightDataByCoordsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetNightDataByCoordsAsync(GaldaBex.Schemas.Coordinate dep, GaldaBex.Schemas.Coordinate des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN) {
                this.GetNightDataByCoordsAsync(dep, des, dtOUT, dtOFF, dtON, dtIN, null);
            }
            
            public void GetNightDataByCoordsAsync(GaldaBex.Schemas.Coordinate dep, GaldaBex.Schemas.Coordinate des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, object userState) {
                if ((this.onBeginGetNightDataByCoordsDelegate == null)) {
                    this.onBeginGetNightDataByCoordsDelegate = new BeginOperationDelegate(this.OnBeginGetNightDataByCoords);
                }
                if ((this.onEndGetNightDataByCoordsDelegate == null)) {
                    this.onEndGetNightDataByCoordsDelegate = new EndOperationDelegate(this.OnEndGetNightDataByCoords);
                }
                if ((this.onGetNightDataByCoordsCompletedDelegate == null)) {
                    this.onGetNightDataByCoordsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNightDataByCoordsCompleted);
                }
                // The order dep, des, then the four times must match the indices in
                // OnBeginGetNightDataByCoords.
                base.InvokeAsync(this.onBeginGetNightDataByCoordsDelegate, new object[] {
                            dep,
                            des,
                            dtOUT,
                            dtOFF,
                            dtON,
                            dtIN}, this.onEndGetNightDataByCoordsDelegate, this.onGetNightDataByCoordsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Airport variant that takes dep and des as strings; this client forwards them to the
            /// channel without any check.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetNightDataByAirports(string dep, string des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetNightDataByAirports(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.NightData GaldaBex.Services.AppService.IAppService.EndGetNightDataByAirports(System.IAsyncResult result) {
                return base.Channel.EndGetNightDataByAirports(result);
            }
            
            /// <summary>
            /// The two strings come first, at 0 and 1, followed by the four times at 2 to 5.
            /// Because dep and des share a type, exchanging them in the Async array would go
            /// unnoticed by the casts.
            /// </summary>
            private System.IAsyncResult OnBeginGetNightDataByAirports(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string dep = ((string)(inValues[0]));
                string des = ((string)(inValues[1]));
                System.DateTime dtOUT = ((System.DateTime)(inValues[2]));
                System.DateTime dtOFF = ((System.DateTime)(inValues[3]));
                System.DateTime dtON = ((System.DateTime)(inValues[4]));
                System.DateTime dtIN = ((System.DateTime)(inValues[5]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetNightDataByAirports(dep, des, dtOUT, dtOFF, dtON, dtIN, callback, asyncState);
            }
            
            private object[] OnEndGetNightDataByAirports(System.IAsyncResult result) {
                GaldaBex.Schemas.NightData retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetNightDataByAirports(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetNightDataByAirportsCompleted(object state) {
                if ((this.GetNightDataByAirportsCompleted != null)) {
                    InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                    this.GetNightDataByAirportsCompleted(this, new GetNightDataByAirportsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetNightDataByAirportsAsync(string dep, string des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN) {
                this.GetNightDataByAirportsAsync(dep, des, dtOUT, dtOFF, dtON, dtIN, null);
            }
            
            /// <summary>
            /// Starts the airport NightData call; the result arrives through
            /// GetNightDataByAirportsCompleted with the NightData at Results[0].
            /// </summary>
            public void GetNightDataByAirportsAsync(string dep, string des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, object userState) {
                if ((this.onBeginGetNightDataByAirportsDelegate == null)) {
                    this.onBeginGetNightDataByAirportsDelegate = new BeginOperationDelegate(this.OnBeginGetNightDataByAirports);
                }
                if ((this.onEndGetNightDataByAirportsDelegate == null)) {
                    this.onEndGetNightDataByAirportsDelegate = new EndOperationDelegate(this.OnEndGetNightDataByAirports);
                }
                if ((this.onGetNightDataByAirportsCompletedDelegate == null)) {
                    this.onGetNightDataByAirportsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNightDataByAirportsCompleted);
                }
                base.InvokeAsync(this.onBeginGetNightDataByAirportsDelegate, new object[] {
                            dep,
                            des,
                            dtOUT,
                            dtOFF,
                            dtON,
                            dtIN}, this.onEndGetNightDataByAirportsDelegate, this.onGetNightDataByAirportsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Sends one BugReportDTO and yields a string from the service, forwarding directly to
            /// the channel like the other Begin members.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginSubmitBugReport(GaldaBex.Schemas.BugReportDTO report, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSubmitBugReport(report, callback, asyncState);
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            string GaldaBex.Services.AppService.IAppService.EndSubmitBugReport(System.IAsyncResult result) {
                return base.Channel.EndSubmitBugReport(result);
            }
            
            /// <summary>
            /// One-element array: index 0 must hold the BugReportDTO. A value of any other type
            /// throws InvalidCastException, and a null report passes through as null.
            /// </summary>
            private System.IAsyncResult OnBeginSubmitBugReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Schemas.BugReportDTO report = ((GaldaBex.Schemas.BugReportDTO)(inValues[0]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginSubmitBugReport(report, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the string reply in a one-element array for InvokeAsync to hand on as Results.
            /// </summary>
            private object[] OnEndSubmitBugReport(System.IAsyncResult result) {
                string retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndSubmitBugReport(result);
                return new object[] {
                        retVal};
            }
        }
    }
}
