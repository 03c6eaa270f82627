/*
 * Exposes each remote service operation on this client in two asynchronous styles. The explicit
 * Begin/End interface members pass each call straight to the base channel. For the event style,
 * each public XxxAsync method packs its arguments into an object array and hands
 * ClientBase.InvokeAsync three delegates, cached in instance fields. InvokeAsync calls the OnBegin
 * delegate, which unpacks the array and calls the interface Begin member. When the call finishes,
 * it calls the OnEnd delegate to wrap the End result in an array, then posts the OnCompleted
 * callback, which raises the matching Completed event. Each array index an OnBegin reads must
 * match the position its XxxAsync wrote.
 */
namespace GaldaBex.Services {
    
    
    public partial class AppService {
        
        public partial class AppServiceClient : System.ServiceModel.ClientBase<AppService.IAppService>, AppService.IAppService {
            
            /// <summary>
            /// Starts the review-link call without blocking. appId goes into slot 0 and
            /// majorOSVersion into slot 1 of the argument array, and OnBeginGetReviewLinkForOS must
            /// unbox them from those same slots, as ints. userState comes back unchanged in the
            /// completed event's UserState, so a caller can tell overlapping calls apart.
            /// </summary>
            public void GetReviewLinkForOSAsync(int appId, int majorOSVersion, object userState) {
                // Each of the three delegates is built on the first call and stored in a field, so
                // later calls reuse the same instances instead of allocating new ones.
                if ((this.onBeginGetReviewLinkForOSDelegate == null)) {
                    this.onBeginGetReviewLinkForOSDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetReviewLinkForOS);
                }
                if ((this.onEndGetReviewLinkForOSDelegate == null)) {
                    this.onEndGetReviewLinkForOSDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetReviewLinkForOS);
                }
                if ((this.onGetReviewLinkForOSCompletedDelegate == null)) {
                    this.onGetReviewLinkForOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReviewLinkForOSCompleted);
                }
                // InvokeAsync captures the current synchronization context for this call. The
                // completion callback is posted there, so event handlers run on the thread that
                // called this method, such as a UI thread.
                base.InvokeAsync(this.onBeginGetReviewLinkForOSDelegate, new object[] {
                            appId,
                            majorOSVersion}, this.onEndGetReviewLinkForOSDelegate, this.onGetReviewLinkForOSCompletedDelegate, userState);
            }

            /// <summary>
            /// Explicit implementation, hidden from normal IntelliSense by the Advanced attribute.
            /// It passes appId and the callback to the channel and returns the IAsyncResult that
            /// must later be handed to EndGetUpdateLink.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetUpdateLink(int appId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetUpdateLink(appId, callback, asyncState);
            }
            
            /// <summary>
            /// Finishes the call started by BeginGetUpdateLink and returns the service's string. A
            /// fault or communication failure from the channel surfaces as an exception from this
            /// call.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string AppService.IAppService.EndGetUpdateLink(System.IAsyncResult result) {
                return base.Channel.EndGetUpdateLink(result);
            }

            /// <summary>
            /// Slot 0 is unboxed as int, which matches what GetUpdateLinkAsync stores there. The
            /// cast of this to the interface is required because the Begin member is an explicit
            /// implementation, reachable only through the interface type.
            /// </summary>
            private System.IAsyncResult OnBeginGetUpdateLink(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int appId = ((int)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetUpdateLink(appId, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the single string result as element 0 of the results array that InvokeAsync
            /// stores. GetUpdateLinkCompletedEventArgs reads it from that index. If
            /// EndGetUpdateLink throws, InvokeAsync reports the exception through the event's Error
            /// instead.
            /// </summary>
            private object[] OnEndGetUpdateLink(System.IAsyncResult result) {
                string retVal = ((AppService.IAppService)(this)).EndGetUpdateLink(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Runs on the posted context with the InvokeAsyncCompletedEventArgs built by
            /// InvokeAsync as state. With no handler attached, it does nothing, and the result or
            /// any error of the call is dropped.
            /// </summary>
            private void OnGetUpdateLinkCompleted(object state) {
                if ((this.GetUpdateLinkCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    // The client itself is passed as sender. Results, Error, Cancelled and
                    // UserState are copied into the operation-specific event args so handlers can
                    // read a typed result.
                    this.GetUpdateLinkCompleted(this, new AppService.GetUpdateLinkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Convenience overload with a null userState, for callers that do not need to match
            /// completions to requests.
            /// </summary>
            public void GetUpdateLinkAsync(int appId) {
                this.GetUpdateLinkAsync(appId, null);
            }
            
            /// <summary>
            /// Follows the same lazy-delegate pattern as GetReviewLinkForOSAsync. Only appId
            /// travels in the argument array, at index 0.
            /// </summary>
            public void GetUpdateLinkAsync(int appId, object userState) {
                if ((this.onBeginGetUpdateLinkDelegate == null)) {
                    this.onBeginGetUpdateLinkDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetUpdateLink);
                }
                if ((this.onEndGetUpdateLinkDelegate == null)) {
                    this.onEndGetUpdateLinkDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetUpdateLink);
                }
                if ((this.onGetUpdateLinkCompletedDelegate == null)) {
                    this.onGetUpdateLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUpdateLinkCompleted);
                }
                base.InvokeAsync(this.onBeginGetUpdateLinkDelegate, new object[] {
                            appId}, this.onEndGetUpdateLinkDelegate, this.onGetUpdateLinkCompletedDelegate, userState);
            }

            /// <summary>
            /// Passes the long URL to the channel. The shortened string is obtained by giving the
            /// returned IAsyncResult to EndGetShortUrl.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetShortUrl(string longUrl, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetShortUrl(longUrl, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string AppService.IAppService.EndGetShortUrl(System.IAsyncResult result) {
                // Returns the string produced by the service for the URL given to
                // BeginGetShortUrl. Any channel or service fault is thrown from here.
                return base.Channel.EndGetShortUrl(result);
            }

            private System.IAsyncResult OnBeginGetShortUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // A null longUrl casts to a null string without error and is forwarded as is; this
                // method does no validation.
                string longUrl = ((string)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetShortUrl(longUrl, callback, asyncState);
            }
            
            private object[] OnEndGetShortUrl(System.IAsyncResult result) {
                // The result array always has exactly one element, the shortened URL, at index 0.
                string retVal = ((AppService.IAppService)(this)).EndGetShortUrl(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Does nothing if GetShortUrlCompleted has no subscribers, so an error from the call
            /// goes unseen in that case.
            /// </summary>
            private void OnGetShortUrlCompleted(object state) {
                if ((this.GetShortUrlCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetShortUrlCompleted(this, new AppService.GetShortUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Same as the two-argument overload, with userState set to null.
            /// </summary>
            public void GetShortUrlAsync(string longUrl) {
                this.GetShortUrlAsync(longUrl, null);
            }
            
            /// <summary>
            /// Packs longUrl at index 0 for OnBeginGetShortUrl. The delegate fields for this
            /// operation are separate from those of every other operation, so calls to different
            /// operations do not share delegates.
            /// </summary>
            public void GetShortUrlAsync(string longUrl, object userState) {
                if ((this.onBeginGetShortUrlDelegate == null)) {
                    this.onBeginGetShortUrlDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetShortUrl);
                }
                if ((this.onEndGetShortUrlDelegate == null)) {
                    this.onEndGetShortUrlDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetShortUrl);
                }
                if ((this.onGetShortUrlCompletedDelegate == null)) {
                    this.onGetShortUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetShortUrlCompleted);
                }
                base.InvokeAsync(this.onBeginGetShortUrlDelegate, new object[] {
                            longUrl}, this.onEndGetShortUrlDelegate, this.onGetShortUrlCompletedDelegate, userState);
            }

            /// <summary>
            /// Forwards all three inputs, the expiration time and the provider enum together with
            /// the URL, to the channel in the same order.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetShortLink(string longUrl, System.DateTime linkExpiration, GaldaBex.Schemas.ShortLinkProvider provider, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetShortLink(longUrl, linkExpiration, provider, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string AppService.IAppService.EndGetShortLink(System.IAsyncResult result) {
                return base.Channel.EndGetShortLink(result);
            }

            /// <summary>
            /// Reads the three arguments by position. For example, GetShortLinkAsync(url, exp, p)
            /// builds {url, exp, p}, so index 0 is the string, index 1 the DateTime and index 2 the
            /// provider. Swapping the order on either side makes these casts fail.
            /// </summary>
            private System.IAsyncResult OnBeginGetShortLink(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string longUrl = ((string)(inValues[0]));
                // Unboxing to DateTime needs a boxed DateTime in slot 1. A null or a value of
                // another type there would throw instead of converting.
                System.DateTime linkExpiration = ((System.DateTime)(inValues[1]));
                // The provider is unboxed as the enum type it was boxed as in GetShortLinkAsync.
                GaldaBex.Schemas.ShortLinkProvider provider = ((GaldaBex.Schemas.ShortLinkProvider)(inValues[2]));
                return ((AppService.IAppService)(this)).BeginGetShortLink(longUrl, linkExpiration, provider, callback, asyncState);
            }
            
            private object[] OnEndGetShortLink(System.IAsyncResult result) {
                // Holds the service's short link string as the single result element.
                string retVal = ((AppService.IAppService)(this)).EndGetShortLink(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Converts the posted state into GetShortLinkCompletedEventArgs, whose result comes
            /// from Results index 0 set by OnEndGetShortLink.
            /// </summary>
            private void OnGetShortLinkCompleted(object state) {
                if ((this.GetShortLinkCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetShortLinkCompleted(this, new AppService.GetShortLinkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Delegates to the four-argument overload with a null userState.
            /// </summary>
            public void GetShortLinkAsync(string longUrl, System.DateTime linkExpiration, GaldaBex.Schemas.ShortLinkProvider provider) {
                this.GetShortLinkAsync(longUrl, linkExpiration, provider, null);
            }
            
            /// <summary>
            /// The array order longUrl, linkExpiration, provider below is the contract that
            /// OnBeginGetShortLink relies on; change both places together.
            /// </summary>
            public void GetShortLinkAsync(string longUrl, System.DateTime linkExpiration, GaldaBex.Schemas.ShortLinkProvider provider, object userState) {
                if ((this.onBeginGetShortLinkDelegate == null)) {
                    this.onBeginGetShortLinkDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetShortLink);
                }
                if ((this.onEndGetShortLinkDelegate == null)) {
                    this.onEndGetShortLinkDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetShortLink);
                }
                if ((this.onGetShortLinkCompletedDelegate == null)) {
                    this.onGetShortLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetShortLinkCompleted);
                }
                base.InvokeAsync(this.onBeginGetShortLinkDelegate, new object[] {
                            longUrl,
                            linkExpiration,
                            provider}, this.onEndGetShortLinkDelegate, this.onGetShortLinkCompletedDelegate, userState);
            }

            /// <summary>
            /// Sends the email address to the channel. This operation has no return value, so
            /// EndSubscribeNewsletter returns nothing.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginSubscribeNewsletter(string email, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSubscribeNewsletter(email, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            void AppService.IAppService.EndSubscribeNewsletter(System.IAsyncResult result) {
                // Still needs to be called to complete the operation, and any service fault is
                // thrown from here.
                base.Channel.EndSubscribeNewsletter(result);
            }

            private System.IAsyncResult OnBeginSubscribeNewsletter(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string email = ((string)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginSubscribeNewsletter(email, callback, asyncState);
            }
            
            /// <summary>
            /// EndSubscribeNewsletter is still invoked so that failures reach the completed event's
            /// Error, even though there is no value to return.
            /// </summary>
            private object[] OnEndSubscribeNewsletter(System.IAsyncResult result) {
                ((AppService.IAppService)(this)).EndSubscribeNewsletter(result);
                // null results is how InvokeAsync is told that the operation produced no output
                // values.
                return null;
            }
            
            /// <summary>
            /// Raises a plain AsyncCompletedEventArgs without a Results array, because
            /// OnEndSubscribeNewsletter supplies none. Handlers check only Error, Cancelled and
            /// UserState.
            /// </summary>
            private void OnSubscribeNewsletterCompleted(object state) {
                if ((this.SubscribeNewsletterCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SubscribeNewsletterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload with no user state; the completion arrives with a null UserState.
            /// </summary>
            public void SubscribeNewsletterAsync(string email) {
                this.SubscribeNewsletterAsync(email, null);
            }
            
            /// <summary>
            /// email is the only argument, stored at index 0 for OnBeginSubscribeNewsletter.
            /// </summary>
            public void SubscribeNewsletterAsync(string email, object userState) {
                if ((this.onBeginSubscribeNewsletterDelegate == null)) {
                    this.onBeginSubscribeNewsletterDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginSubscribeNewsletter);
                }
                if ((this.onEndSubscribeNewsletterDelegate == null)) {
                    this.onEndSubscribeNewsletterDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndSubscribeNewsletter);
                }
                if ((this.onSubscribeNewsletterCompletedDelegate == null)) {
                    this.onSubscribeNewsletterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubscribeNewsletterCompleted);
                }
                base.InvokeAsync(this.onBeginSubscribeNewsletterDelegate, new object[] {
                            email}, this.onEndSubscribeNewsletterDelegate, this.onSubscribeNewsletterCompletedDelegate, userState);
            }

            /// <summary>
            /// Forwards the destinations array. The reply is a raw byte array whose layout is not
            /// interpreted anywhere in this client.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetWeather(string[] destinations, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetWeather(destinations, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] AppService.IAppService.EndGetWeather(System.IAsyncResult result) {
                return base.Channel.EndGetWeather(result);
            }

            private System.IAsyncResult OnBeginGetWeather(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // The cast hands on the same array reference that GetWeatherAsync put into slot 0.
                string[] destinations = ((string[])(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetWeather(destinations, callback, asyncState);
            }
            
            private object[] OnEndGetWeather(System.IAsyncResult result) {
                // The byte array is stored unchanged as the single result element.
                byte[] retVal = ((AppService.IAppService)(this)).EndGetWeather(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// GetWeatherCompletedEventArgs exposes the byte array from Results index 0 to
            /// handlers.
            /// </summary>
            private void OnGetWeatherCompleted(object state) {
                if ((this.GetWeatherCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetWeatherCompleted(this, new AppService.GetWeatherCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Uses a null userState.
            /// </summary>
            public void GetWeatherAsync(string[] destinations) {
                this.GetWeatherAsync(destinations, null);
            }
            
            /// <summary>
            /// Builds the weather delegates on first use and passes the destinations array as the
            /// sole argument.
            /// </summary>
            public void GetWeatherAsync(string[] destinations, object userState) {
                if ((this.onBeginGetWeatherDelegate == null)) {
                    this.onBeginGetWeatherDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetWeather);
                }
                if ((this.onEndGetWeatherDelegate == null)) {
                    this.onEndGetWeatherDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetWeather);
                }
                if ((this.onGetWeatherCompletedDelegate == null)) {
                    this.onGetWeatherCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWeatherCompleted);
                }
                base.InvokeAsync(this.onBeginGetWeatherDelegate, new object[] {
                            destinations}, this.onEndGetWeatherDelegate, this.onGetWeatherCompletedDelegate, userState);
            }

            /// <summary>
            /// Written with the fully qualified interface name. It resolves to the same interface
            /// as AppService.IAppService used elsewhere, because this code sits in
            /// GaldaBex.Services.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetWeatherForecast(GaldaBex.Schemas.WeatherForecastRequestDTO[] requests, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetWeatherForecast(requests, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.WeatherForecastDTO[] GaldaBex.Services.AppService.IAppService.EndGetWeatherForecast(System.IAsyncResult result) {
                // Returns one array of forecast DTOs for the whole batch of requests sent in
                // BeginGetWeatherForecast.
                return base.Channel.EndGetWeatherForecast(result);
            }

            private System.IAsyncResult OnBeginGetWeatherForecast(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // Slot 0 holds the request array placed there by GetWeatherForecastAsync.
                GaldaBex.Schemas.WeatherForecastRequestDTO[] requests = ((GaldaBex.Schemas.WeatherForecastRequestDTO[])(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetWeatherForecast(requests, callback, asyncState);
            }
            
            private object[] OnEndGetWeatherForecast(System.IAsyncResult result) {
                // The forecast array becomes element 0 of the results, which
                // GetWeatherForecastCompletedEventArgs reads back.
                GaldaBex.Schemas.WeatherForecastDTO[] retVal = ((AppService.IAppService)(this)).EndGetWeatherForecast(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetWeatherForecastCompleted only when a handler is attached. The completed
            /// state always comes from InvokeAsync.
            /// </summary>
            private void OnGetWeatherForecastCompleted(object state) {
                if ((this.GetWeatherForecastCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetWeatherForecastCompleted(this, new AppService.GetWeatherForecastCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Shorthand for the two-argument form with no user state.
            /// </summary>
            public void GetWeatherForecastAsync(GaldaBex.Schemas.WeatherForecastRequestDTO[] requests) {
                this.GetWeatherForecastAsync(requests, null);
            }
            
            /// <summary>
            /// Sends the whole requests array as one argument at index 0.
            /// </summary>
            public void GetWeatherForecastAsync(GaldaBex.Schemas.WeatherForecastRequestDTO[] requests, object userState) {
                if ((this.onBeginGetWeatherForecastDelegate == null)) {
                    this.onBeginGetWeatherForecastDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetWeatherForecast);
                }
                if ((this.onEndGetWeatherForecastDelegate == null)) {
                    this.onEndGetWeatherForecastDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetWeatherForecast);
                }
                if ((this.onGetWeatherForecastCompletedDelegate == null)) {
                    this.onGetWeatherForecastCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWeatherForecastCompleted);
                }
                base.InvokeAsync(this.onBeginGetWeatherForecastDelegate, new object[] {
                            requests}, this.onEndGetWeatherForecastDelegate, this.onGetWeatherForecastCompletedDelegate, userState);
            }

            /// <summary>
            /// Passes the list of station codes to the channel. One call covers every code in the
            /// array.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetMETARDecoded(string[] icaos, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetMETARDecoded(icaos, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.METAR[] AppService.IAppService.EndGetMETARDecoded(System.IAsyncResult result) {
                // Returns the decoded METAR objects as an array from the service.
                return base.Channel.EndGetMETARDecoded(result);
            }

            private System.IAsyncResult OnBeginGetMETARDecoded(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // The cast expects a string array in slot 0, which GetMETARDecodedAsync always
                // provides.
                string[] icaos = ((string[])(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetMETARDecoded(icaos, callback, asyncState);
            }
            
            private object[] OnEndGetMETARDecoded(System.IAsyncResult result) {
                // Wraps the METAR array as the single result value.
                GaldaBex.Schemas.METAR[] retVal = ((AppService.IAppService)(this)).EndGetMETARDecoded(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Builds GetMETARDecodedCompletedEventArgs from the posted state; its typed result
            /// comes from Results index 0.
            /// </summary>
            private void OnGetMETARDecodedCompleted(object state) {
                if ((this.GetMETARDecodedCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetMETARDecodedCompleted(this, new AppService.GetMETARDecodedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetMETARDecodedAsync(string[] icaos) {
                this.GetMETARDecodedAsync(icaos, null);
            }
            
            /// <summary>
            /// Caches three delegates just for this operation and passes icaos at index 0.
            /// </summary>
            public void GetMETARDecodedAsync(string[] icaos, object userState) {
                if ((this.onBeginGetMETARDecodedDelegate == null)) {
                    this.onBeginGetMETARDecodedDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetMETARDecoded);
                }
                if ((this.onEndGetMETARDecodedDelegate == null)) {
                    this.onEndGetMETARDecodedDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetMETARDecoded);
                }
                if ((this.onGetMETARDecodedCompletedDelegate == null)) {
                    this.onGetMETARDecodedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMETARDecodedCompleted);
                }
                base.InvokeAsync(this.onBeginGetMETARDecodedDelegate, new object[] {
                            icaos}, this.onEndGetMETARDecodedDelegate, this.onGetMETARDecodedCompletedDelegate, userState);
            }

            /// <summary>
            /// TAF counterpart of BeginGetMETARDecoded, with the same icaos argument shape.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetTAFDecoded(string[] icaos, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetTAFDecoded(icaos, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.TAF[] AppService.IAppService.EndGetTAFDecoded(System.IAsyncResult result) {
                return base.Channel.EndGetTAFDecoded(result);
            }

            /// <summary>
            /// Reads the codes array from slot 0 written by GetTAFDecodedAsync.
            /// </summary>
            private System.IAsyncResult OnBeginGetTAFDecoded(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string[] icaos = ((string[])(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetTAFDecoded(icaos, callback, asyncState);
            }
            
            /// <summary>
            /// The TAF array is stored as result element 0.
            /// </summary>
            private object[] OnEndGetTAFDecoded(System.IAsyncResult result) {
                GaldaBex.Schemas.TAF[] retVal = ((AppService.IAppService)(this)).EndGetTAFDecoded(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetTAFDecodedCompleted with the typed args, or does nothing if there are no
            /// subscribers.
            /// </summary>
            private void OnGetTAFDecodedCompleted(object state) {
                if ((this.GetTAFDecodedCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetTAFDecodedCompleted(this, new AppService.GetTAFDecodedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetTAFDecodedAsync(string[] icaos) {
                this.GetTAFDecodedAsync(icaos, null);
            }
            
            /// <summary>
            /// Same packing as GetMETARDecodedAsync, but wired to the TAF delegates and event.
            /// </summary>
            public void GetTAFDecodedAsync(string[] icaos, object userState) {
                if ((this.onBeginGetTAFDecodedDelegate == null)) {
                    this.onBeginGetTAFDecodedDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetTAFDecoded);
                }
                if ((this.onEndGetTAFDecodedDelegate == null)) {
                    this.onEndGetTAFDecodedDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetTAFDecoded);
                }
                if ((this.onGetTAFDecodedCompletedDelegate == null)) {
                    this.onGetTAFDecodedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTAFDecodedCompleted);
                }
                base.InvokeAsync(this.onBeginGetTAFDecodedDelegate, new object[] {
                            icaos}, this.onEndGetTAFDecodedDelegate, this.onGetTAFDecodedCompletedDelegate, userState);
            }

            /// <summary>
            /// Requests both report kinds in one call. Unlike the separate METAR and TAF calls, the
            /// result is one DecodedMETARandTAFs object rather than an array.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetMETARandTAFDecoded(string[] icaos, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetMETARandTAFDecoded(icaos, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.DecodedMETARandTAFs AppService.IAppService.EndGetMETARandTAFDecoded(System.IAsyncResult result) {
                return base.Channel.EndGetMETARandTAFDecoded(result);
            }

            private System.IAsyncResult OnBeginGetMETARandTAFDecoded(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string[] icaos = ((string[])(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetMETARandTAFDecoded(icaos, callback, asyncState);
            }
            
            private object[] OnEndGetMETARandTAFDecoded(System.IAsyncResult result) {
                // The combined object is returned as the only result element.
                GaldaBex.Schemas.DecodedMETARandTAFs retVal = ((AppService.IAppService)(this)).EndGetMETARandTAFDecoded(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// GetMETARandTAFDecodedCompletedEventArgs reads the combined object from Results index
            /// 0.
            /// </summary>
            private void OnGetMETARandTAFDecodedCompleted(object state) {
                if ((this.GetMETARandTAFDecodedCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetMETARandTAFDecodedCompleted(this, new AppService.GetMETARandTAFDecodedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetMETARandTAFDecodedAsync(string[] icaos) {
                this.GetMETARandTAFDecodedAsync(icaos, null);
            }
            
            /// <summary>
            /// Packs icaos at index 0 for OnBeginGetMETARandTAFDecoded.
            /// </summary>
            public void GetMETARandTAFDecodedAsync(string[] icaos, object userState) {
                if ((this.onBeginGetMETARandTAFDecodedDelegate == null)) {
                    this.onBeginGetMETARandTAFDecodedDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetMETARandTAFDecoded);
                }
                if ((this.onEndGetMETARandTAFDecodedDelegate == null)) {
                    this.onEndGetMETARandTAFDecodedDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetMETARandTAFDecoded);
                }
                if ((this.onGetMETARandTAFDecodedCompletedDelegate == null)) {
                    this.onGetMETARandTAFDecodedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMETARandTAFDecodedCompleted);
                }
                base.InvokeAsync(this.onBeginGetMETARandTAFDecodedDelegate, new object[] {
                            icaos}, this.onEndGetMETARandTAFDecodedDelegate, this.onGetMETARandTAFDecodedCompletedDelegate, userState);
            }

            /// <summary>
            /// Takes no service arguments, only the callback and state, and returns a byte array
            /// from EndGetAirlinesWithICAO.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetAirlinesWithICAO(System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetAirlinesWithICAO(callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] AppService.IAppService.EndGetAirlinesWithICAO(System.IAsyncResult result) {
                return base.Channel.EndGetAirlinesWithICAO(result);
            }

            /// <summary>
            /// inValues is ignored here; it is null, because GetAirlinesWithICAOAsync passes no
            /// argument array.
            /// </summary>
            private System.IAsyncResult OnBeginGetAirlinesWithICAO(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((AppService.IAppService)(this)).BeginGetAirlinesWithICAO(callback, asyncState);
            }
            
            private object[] OnEndGetAirlinesWithICAO(System.IAsyncResult result) {
                // Even with no inputs, the byte array result is returned in a one-element array
                // for the completed event args.
                byte[] retVal = ((AppService.IAppService)(this)).EndGetAirlinesWithICAO(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Delivers the airline byte array through GetAirlinesWithICAOCompletedEventArgs, or
            /// drops it when no handler is attached.
            /// </summary>
            private void OnGetAirlinesWithICAOCompleted(object state) {
                if ((this.GetAirlinesWithICAOCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetAirlinesWithICAOCompleted(this, new AppService.GetAirlinesWithICAOCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetAirlinesWithICAOAsync() {
                this.GetAirlinesWithICAOAsync(null);
            }
            
            /// <summary>
            /// userState is the only parameter, since the operation itself has no inputs.
            /// </summary>
            public void GetAirlinesWithICAOAsync(object userState) {
                if ((this.onBeginGetAirlinesWithICAODelegate == null)) {
                    this.onBeginGetAirlinesWithICAODelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetAirlinesWithICAO);
                }
                if ((this.onEndGetAirlinesWithICAODelegate == null)) {
                    this.onEndGetAirlinesWithICAODelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetAirlinesWithICAO);
                }
                if ((this.onGetAirlinesWithICAOCompletedDelegate == null)) {
                    this.onGetAirlinesWithICAOCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAirlinesWithICAOCompleted);
                }
                // null is passed for the argument array, matching OnBeginGetAirlinesWithICAO,
                // which reads no slots.
                base.InvokeAsync(this.onBeginGetAirlinesWithICAODelegate, null, this.onEndGetAirlinesWithICAODelegate, this.onGetAirlinesWithICAOCompletedDelegate, userState);
            }

            /// <summary>
            /// Sends currentVersion to the channel. The airline records come back as AirlineDTO[]
            /// from EndGetUpdatedAirlines.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetUpdatedAirlines(int currentVersion, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetUpdatedAirlines(currentVersion, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.AirlineDTO[] AppService.IAppService.EndGetUpdatedAirlines(System.IAsyncResult result) {
                // Completes the call begun with BeginGetUpdatedAirlines, and channel faults
                // surface here as exceptions.
                return base.Channel.EndGetUpdatedAirlines(result);
            }
        }
    }
}
