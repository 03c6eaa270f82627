/*
 * Provides non-blocking, event-based calls to the remote account and app-information operations of
 * IAppService over WCF. Every operation uses the same chain. The public XAsync method packs its
 * arguments into an object array and passes three cached delegates to ClientBase.InvokeAsync.
 * OnBeginX unpacks the array by position and calls the explicit IAppService.BeginX, which forwards
 * to the channel; OnEndX calls EndX and wraps the single return value in a one-element array.
 * OnXCompleted converts the base class's completion arguments into the operation's own event-args
 * type and raises the XCompleted event. The delegate fields are created on first use and then
 * shared by every later call of that operation on the same client instance, and only array
 * position links what XAsync packs to what OnBeginX reads.
 */
namespace GaldaBex.Services {
    
    
    public partial class AppService {
        
        public partial class AppServiceClient : System.ServiceModel.ClientBase<AppService.IAppService>, AppService.IAppService {
            /// <summary>
            /// Starts the credential lookup without blocking the caller; nothing is returned here,
            /// and the outcome arrives later through the completion callback created below. The
            /// username goes at position 0 and the password at position 1 of the argument array.
            /// </summary>
            public void GetSubscriptionCredentialsAsync(string username, string password, object userState) {
                // Each of the three delegates is built only when its field is still null, so the
                // first call on a client allocates them and later calls reuse them. Each check
                // stands alone, so a field that is already set keeps its existing delegate.
                if ((this.onBeginGetSubscriptionCredentialsDelegate == null)) {
                    this.onBeginGetSubscriptionCredentialsDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetSubscriptionCredentials);
                }
                if ((this.onEndGetSubscriptionCredentialsDelegate == null)) {
                    this.onEndGetSubscriptionCredentialsDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetSubscriptionCredentials);
                }
                if ((this.onGetSubscriptionCredentialsCompletedDelegate == null)) {
                    this.onGetSubscriptionCredentialsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSubscriptionCredentialsCompleted);
                }
                // InvokeAsync calls the begin delegate with the packed array, later calls the end
                // delegate with the resulting IAsyncResult, and then posts the completion
                // callback. userState travels unchanged to that callback, which lets a caller tell
                // overlapping requests apart.
                base.InvokeAsync(this.onBeginGetSubscriptionCredentialsDelegate, new object[] {
                            username,
                            password}, this.onEndGetSubscriptionCredentialsDelegate, this.onGetSubscriptionCredentialsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Explicit interface implementation, reachable only through an IAppService reference;
            /// this is why OnBeginUsernameExists casts this before calling it. The attribute keeps
            /// the member out of ordinary editor completion lists.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginUsernameExists(string username, System.AsyncCallback callback, object asyncState) {
                // Forwards straight to the channel. The callback is the one InvokeAsync supplies,
                // so completion flows back into the end delegate rather than to user code.
                return base.Channel.BeginUsernameExists(username, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the service's yes/no answer once the pending call has finished; it must be
            /// given the IAsyncResult produced by the matching Begin call.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool AppService.IAppService.EndUsernameExists(System.IAsyncResult result) {
                return base.Channel.EndUsernameExists(result);
            }

            /// <summary>
            /// Receives the array built in UsernameExistsAsync, where index 0 holds the username. A
            /// value of any other type at that index would make the cast throw before anything is
            /// sent.
            /// </summary>
            private System.IAsyncResult OnBeginUsernameExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string username = ((string)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginUsernameExists(username, callback, asyncState);
            }

            /// <summary>
            /// An exception thrown by EndUsernameExists is not handled here. InvokeAsync catches it
            /// and reports it as the Error of the completion arguments instead of producing a
            /// result.
            /// </summary>
            private object[] OnEndUsernameExists(System.IAsyncResult result) {
                bool retVal = ((AppService.IAppService)(this)).EndUsernameExists(result);
                // The bool is boxed into a one-element array because the end delegate must return
                // object[]. The typed event args receive this array unchanged as Results.
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Runs as the posted completion callback. When no handler is attached to
            /// UsernameExistsCompleted, the outcome is discarded, including any error.
            /// </summary>
            private void OnUsernameExistsCompleted(object state) {
                if ((this.UsernameExistsCompleted != null)) {
                    // state is the InvokeAsyncCompletedEventArgs that ClientBase builds for this
                    // call. Its Results, Error, Cancelled and UserState are copied across
                    // unchanged into the operation-specific args.
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.UsernameExistsCompleted(this, new AppService.UsernameExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Convenience overload that passes a null userState, so handlers see a null UserState
            /// and cannot tell concurrent checks apart by it.
            /// </summary>
            public void UsernameExistsAsync(string username) {
                this.UsernameExistsAsync(username, null);
            }

            /// <summary>
            /// Follows the same lazy-delegate pattern as the credential lookup, but sends a single
            /// value.
            /// </summary>
            public void UsernameExistsAsync(string username, object userState) {
                if ((this.onBeginUsernameExistsDelegate == null)) {
                    this.onBeginUsernameExistsDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginUsernameExists);
                }
                if ((this.onEndUsernameExistsDelegate == null)) {
                    this.onEndUsernameExistsDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndUsernameExists);
                }
                if ((this.onUsernameExistsCompletedDelegate == null)) {
                    this.onUsernameExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUsernameExistsCompleted);
                }
                // The username must stay at index 0 here because OnBeginUsernameExists reads it
                // from that position.
                base.InvokeAsync(this.onBeginUsernameExistsDelegate, new object[] {
                            username}, this.onEndUsernameExistsDelegate, this.onUsernameExistsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Opens the account-creation call on the channel. The typed result does not arrive
            /// here but later from EndCreateUser.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginCreateUser(string username, string password, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginCreateUser(username, password, callback, asyncState);
            }
            
            /// <summary>
            /// Returns a SubscriptionCredentials object rather than a flag, so OnEndCreateUser
            /// places a reference-type result in its array.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.SubscriptionCredentials AppService.IAppService.EndCreateUser(System.IAsyncResult result) {
                return base.Channel.EndCreateUser(result);
            }

            /// <summary>
            /// Reads the username from index 0 and the password from index 1, the order in which
            /// CreateUserAsync writes them. Because both are strings, swapping the order on either
            /// side would raise no cast error; the two values would simply reach the service in
            /// each other's place.
            /// </summary>
            private System.IAsyncResult OnBeginCreateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string username = ((string)(inValues[0]));
                string password = ((string)(inValues[1]));
                return ((AppService.IAppService)(this)).BeginCreateUser(username, password, callback, asyncState);
            }

            /// <summary>
            /// Wraps the returned credentials in a one-element array, which becomes Results for
            /// CreateUserCompleted.
            /// </summary>
            private object[] OnEndCreateUser(System.IAsyncResult result) {
                GaldaBex.Schemas.SubscriptionCredentials retVal = ((AppService.IAppService)(this)).EndCreateUser(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// With no CreateUserCompleted subscriber the credentials returned by the service are
            /// never delivered anywhere, even though the account call itself has completed.
            /// </summary>
            private void OnCreateUserCompleted(object state) {
                if ((this.CreateUserCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.CreateUserCompleted(this, new AppService.CreateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Passes a null userState to the three-argument overload.
            /// </summary>
            public void CreateUserAsync(string username, string password) {
                this.CreateUserAsync(username, password, null);
            }

            /// <summary>
            /// Builds the begin, end and completion delegates for account creation on first use,
            /// then starts the call.
            /// </summary>
            public void CreateUserAsync(string username, string password, object userState) {
                if ((this.onBeginCreateUserDelegate == null)) {
                    this.onBeginCreateUserDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginCreateUser);
                }
                if ((this.onEndCreateUserDelegate == null)) {
                    this.onEndCreateUserDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndCreateUser);
                }
                if ((this.onCreateUserCompletedDelegate == null)) {
                    this.onCreateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateUserCompleted);
                }
                // Argument order here fixes the indices OnBeginCreateUser reads: username first,
                // password second.
                base.InvokeAsync(this.onBeginCreateUserDelegate, new object[] {
                            username,
                            password}, this.onEndCreateUserDelegate, this.onCreateUserCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards the username-based reset request to the channel unchanged.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginResetPasswordForUsername(string username, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginResetPasswordForUsername(username, callback, asyncState);
            }
            
            /// <summary>
            /// Yields the service's bool reply to the reset request; OnEndResetPasswordForUsername
            /// boxes it for the event args.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool AppService.IAppService.EndResetPasswordForUsername(System.IAsyncResult result) {
                return base.Channel.EndResetPasswordForUsername(result);
            }

            /// <summary>
            /// Index 0 holds the username placed there by ResetPasswordForUsernameAsync.
            /// </summary>
            private System.IAsyncResult OnBeginResetPasswordForUsername(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string username = ((string)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginResetPasswordForUsername(username, callback, asyncState);
            }

            /// <summary>
            /// Any fault raised by the End call surfaces as the completion Error, not as a result
            /// value.
            /// </summary>
            private object[] OnEndResetPasswordForUsername(System.IAsyncResult result) {
                bool retVal = ((AppService.IAppService)(this)).EndResetPasswordForUsername(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises ResetPasswordForUsernameCompleted only when a handler exists; otherwise the
            /// reply is dropped.
            /// </summary>
            private void OnResetPasswordForUsernameCompleted(object state) {
                if ((this.ResetPasswordForUsernameCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.ResetPasswordForUsernameCompleted(this, new AppService.ResetPasswordForUsernameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Overload without userState; it forwards a null state.
            /// </summary>
            public void ResetPasswordForUsernameAsync(string username) {
                this.ResetPasswordForUsernameAsync(username, null);
            }

            /// <summary>
            /// Lazily creates and caches the three delegates for this operation, so repeated resets
            /// reuse them.
            /// </summary>
            public void ResetPasswordForUsernameAsync(string username, object userState) {
                if ((this.onBeginResetPasswordForUsernameDelegate == null)) {
                    this.onBeginResetPasswordForUsernameDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginResetPasswordForUsername);
                }
                if ((this.onEndResetPasswordForUsernameDelegate == null)) {
                    this.onEndResetPasswordForUsernameDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndResetPasswordForUsername);
                }
                if ((this.onResetPasswordForUsernameCompletedDelegate == null)) {
                    this.onResetPasswordForUsernameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetPasswordForUsernameCompleted);
                }
                // The single username value must sit at index 0 to match the unpacking step.
                base.InvokeAsync(this.onBeginResetPasswordForUsernameDelegate, new object[] {
                            username}, this.onEndResetPasswordForUsernameDelegate, this.onResetPasswordForUsernameCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Sends an email address rather than a username; otherwise the channel call mirrors
            /// the username reset.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginResetPasswordForEmail(string email, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginResetPasswordForEmail(email, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the service's bool reply for the email-based reset.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool AppService.IAppService.EndResetPasswordForEmail(System.IAsyncResult result) {
                return base.Channel.EndResetPasswordForEmail(result);
            }

            /// <summary>
            /// The value at index 0 is sent to the service as the email; ResetPasswordForEmailAsync
            /// places it there.
            /// </summary>
            private System.IAsyncResult OnBeginResetPasswordForEmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string email = ((string)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginResetPasswordForEmail(email, callback, asyncState);
            }

            /// <summary>
            /// Boxes the bool reply into the one-element result array.
            /// </summary>
            private object[] OnEndResetPasswordForEmail(System.IAsyncResult result) {
                bool retVal = ((AppService.IAppService)(this)).EndResetPasswordForEmail(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises ResetPasswordForEmailCompleted with the copied result, error, cancel flag and
            /// user state, or does nothing when no handler is attached.
            /// </summary>
            private void OnResetPasswordForEmailCompleted(object state) {
                if ((this.ResetPasswordForEmailCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.ResetPasswordForEmailCompleted(this, new AppService.ResetPasswordForEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Forwards a null userState to the two-argument overload.
            /// </summary>
            public void ResetPasswordForEmailAsync(string email) {
                this.ResetPasswordForEmailAsync(email, null);
            }

            /// <summary>
            /// Same lazy setup as the other reset operations, using this operation's own delegate
            /// fields.
            /// </summary>
            public void ResetPasswordForEmailAsync(string email, object userState) {
                if ((this.onBeginResetPasswordForEmailDelegate == null)) {
                    this.onBeginResetPasswordForEmailDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginResetPasswordForEmail);
                }
                if ((this.onEndResetPasswordForEmailDelegate == null)) {
                    this.onEndResetPasswordForEmailDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndResetPasswordForEmail);
                }
                if ((this.onResetPasswordForEmailCompletedDelegate == null)) {
                    this.onResetPasswordForEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetPasswordForEmailCompleted);
                }
                // The email must be the only element, at index 0.
                base.InvokeAsync(this.onBeginResetPasswordForEmailDelegate, new object[] {
                            email}, this.onEndResetPasswordForEmailDelegate, this.onResetPasswordForEmailCompletedDelegate, userState);
            }
            
            /// <summary>
            /// The only reset variant keyed by a numeric account id; the int is passed to the
            /// channel as is.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginResetPasswordForUserId(int accountId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginResetPasswordForUserId(accountId, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the bool reply for the id-based reset.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool AppService.IAppService.EndResetPasswordForUserId(System.IAsyncResult result) {
                return base.Channel.EndResetPasswordForUserId(result);
            }

            /// <summary>
            /// accountId was boxed as an int when ResetPasswordForUserIdAsync built the array, so
            /// this unboxing cast succeeds. Unboxing any other numeric type at this index, for
            /// example a long, would throw InvalidCastException.
            /// </summary>
            private System.IAsyncResult OnBeginResetPasswordForUserId(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginResetPasswordForUserId(accountId, callback, asyncState);
            }

            /// <summary>
            /// Wraps the bool reply for ResetPasswordForUserIdCompletedEventArgs.
            /// </summary>
            private object[] OnEndResetPasswordForUserId(System.IAsyncResult result) {
                bool retVal = ((AppService.IAppService)(this)).EndResetPasswordForUserId(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Skips raising the event when nobody is subscribed.
            /// </summary>
            private void OnResetPasswordForUserIdCompleted(object state) {
                if ((this.ResetPasswordForUserIdCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.ResetPasswordForUserIdCompleted(this, new AppService.ResetPasswordForUserIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Example: ResetPasswordForUserIdAsync(42) calls the overload with a null userState,
            /// which boxes 42 into a one-element array. OnBeginResetPasswordForUserId then unboxes
            /// it back to 42 before the channel call.
            /// </summary>
            public void ResetPasswordForUserIdAsync(int accountId) {
                this.ResetPasswordForUserIdAsync(accountId, null);
            }

            /// <summary>
            /// Creates the three delegates on first use and caches them for later id-based resets.
            /// </summary>
            public void ResetPasswordForUserIdAsync(int accountId, object userState) {
                if ((this.onBeginResetPasswordForUserIdDelegate == null)) {
                    this.onBeginResetPasswordForUserIdDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginResetPasswordForUserId);
                }
                if ((this.onEndResetPasswordForUserIdDelegate == null)) {
                    this.onEndResetPasswordForUserIdDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndResetPasswordForUserId);
                }
                if ((this.onResetPasswordForUserIdCompletedDelegate == null)) {
                    this.onResetPasswordForUserIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResetPasswordForUserIdCompleted);
                }
                // accountId is boxed here as the sole element.
                base.InvokeAsync(this.onBeginResetPasswordForUserIdDelegate, new object[] {
                            accountId}, this.onEndResetPasswordForUserIdDelegate, this.onResetPasswordForUserIdCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Starts a login with only a username and password. LoginEx is the variant that
            /// carries the extra values.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginLogin(string username, string password, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginLogin(username, password, callback, asyncState);
            }
            
            /// <summary>
            /// Returns a LoginResponse data contract, which the event args receive inside the
            /// result array.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            AppServices.DataContracts.LoginResponse AppService.IAppService.EndLogin(System.IAsyncResult result) {
                return base.Channel.EndLogin(result);
            }

            /// <summary>
            /// Index 0 is the username and index 1 is the password. Both are strings, so a mismatch
            /// with LoginAsync's order would go unnoticed by the casts.
            /// </summary>
            private System.IAsyncResult OnBeginLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string username = ((string)(inValues[0]));
                string password = ((string)(inValues[1]));
                return ((AppService.IAppService)(this)).BeginLogin(username, password, callback, asyncState);
            }

            /// <summary>
            /// An exception from EndLogin propagates to InvokeAsync and is reported as Error on
            /// LoginCompleted.
            /// </summary>
            private object[] OnEndLogin(System.IAsyncResult result) {
                AppServices.DataContracts.LoginResponse retVal = ((AppService.IAppService)(this)).EndLogin(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises LoginCompleted with the response, or drops it when no handler is attached.
            /// </summary>
            private void OnLoginCompleted(object state) {
                if ((this.LoginCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.LoginCompleted(this, new AppService.LoginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Overload without userState; handlers receive a null UserState.
            /// </summary>
            public void LoginAsync(string username, string password) {
                this.LoginAsync(username, password, null);
            }

            /// <summary>
            /// Builds the login delegates only when their fields are null and reuses them
            /// afterwards.
            /// </summary>
            public void LoginAsync(string username, string password, object userState) {
                if ((this.onBeginLoginDelegate == null)) {
                    this.onBeginLoginDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginLogin);
                }
                if ((this.onEndLoginDelegate == null)) {
                    this.onEndLoginDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndLogin);
                }
                if ((this.onLoginCompletedDelegate == null)) {
                    this.onLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginCompleted);
                }
                // The username must come first and the password second, matching OnBeginLogin.
                base.InvokeAsync(this.onBeginLoginDelegate, new object[] {
                            username,
                            password}, this.onEndLoginDelegate, this.onLoginCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards all eight values plus the callback and state to the channel in the same
            /// parameter order.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginLoginEx(string username, string password, int appId, string uid, string hwId, string token, string m1, string m2, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginLoginEx(username, password, appId, uid, hwId, token, m1, m2, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the same LoginResponse type as the plain login.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            AppServices.DataContracts.LoginResponse AppService.IAppService.EndLoginEx(System.IAsyncResult result) {
                return base.Channel.EndLoginEx(result);
            }

            /// <summary>
            /// Unpacks eight positional values. Index 2 is the only int (appId) and the rest are
            /// strings. If LoginExAsync and this method disagree about order, swapped strings pass
            /// silently, while a string landing at index 2 fails the int cast.
            /// </summary>
            private System.IAsyncResult OnBeginLoginEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string username = ((string)(inValues[0]));
                string password = ((string)(inValues[1]));
                int appId = ((int)(inValues[2]));
                string uid = ((string)(inValues[3]));
                string hwId = ((string)(inValues[4]));
                string token = ((string)(inValues[5]));
                string m1 = ((string)(inValues[6]));
                string m2 = ((string)(inValues[7]));
                return ((AppService.IAppService)(this)).BeginLoginEx(username, password, appId, uid, hwId, token, m1, m2, callback, asyncState);
            }

            /// <summary>
            /// Boxes the LoginResponse into a one-element array for LoginExCompletedEventArgs.
            /// </summary>
            private object[] OnEndLoginEx(System.IAsyncResult result) {
                AppServices.DataContracts.LoginResponse retVal = ((AppService.IAppService)(this)).EndLoginEx(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Copies the completion fields into LoginExCompletedEventArgs when a handler exists.
            /// </summary>
            private void OnLoginExCompleted(object state) {
                if ((this.LoginExCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.LoginExCompleted(this, new AppService.LoginExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Passes every value through together with a null userState.
            /// </summary>
            public void LoginExAsync(string username, string password, int appId, string uid, string hwId, string token, string m1, string m2) {
                this.LoginExAsync(username, password, appId, uid, hwId, token, m1, m2, null);
            }

            /// <summary>
            /// Same lazy delegate setup as the other operations, using the LoginEx fields.
            /// </summary>
            public void LoginExAsync(string username, string password, int appId, string uid, string hwId, string token, string m1, string m2, object userState) {
                if ((this.onBeginLoginExDelegate == null)) {
                    this.onBeginLoginExDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginLoginEx);
                }
                if ((this.onEndLoginExDelegate == null)) {
                    this.onEndLoginExDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndLoginEx);
                }
                if ((this.onLoginExCompletedDelegate == null)) {
                    this.onLoginExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoginExCompleted);
                }
                // The order must stay username, password, appId, uid, hwId, token, m1, m2 to match
                // indices 0 through 7 in OnBeginLoginEx.
                base.InvokeAsync(this.onBeginLoginExDelegate, new object[] {
                            username,
                            password,
                            appId,
                            uid,
                            hwId,
                            token,
                            m1,
                            m2}, this.onEndLoginExDelegate, this.onLoginExCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Both arguments are ints, sent to the channel in the order accountId then dataType.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginHasData(int accountId, int dataType, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginHasData(accountId, dataType, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the service's bool answer for the given account and data type.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool AppService.IAppService.EndHasData(System.IAsyncResult result) {
                return base.Channel.EndHasData(result);
            }

            /// <summary>
            /// Both values are unboxed as ints, with accountId at index 0 and dataType at index 1.
            /// Swapping them would pass the casts yet query with the two numbers exchanged.
            /// </summary>
            private System.IAsyncResult OnBeginHasData(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                int dataType = ((int)(inValues[1]));
                return ((AppService.IAppService)(this)).BeginHasData(accountId, dataType, callback, asyncState);
            }

            /// <summary>
            /// Wraps the bool result in the array that becomes Results for HasDataCompleted.
            /// </summary>
            private object[] OnEndHasData(System.IAsyncResult result) {
                bool retVal = ((AppService.IAppService)(this)).EndHasData(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises HasDataCompleted only when a handler is attached.
            /// </summary>
            private void OnHasDataCompleted(object state) {
                if ((this.HasDataCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.HasDataCompleted(this, new AppService.HasDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Forwards a null userState.
            /// </summary>
            public void HasDataAsync(int accountId, int dataType) {
                this.HasDataAsync(accountId, dataType, null);
            }

            /// <summary>
            /// Creates the HasData delegates on first use.
            /// </summary>
            public void HasDataAsync(int accountId, int dataType, object userState) {
                if ((this.onBeginHasDataDelegate == null)) {
                    this.onBeginHasDataDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginHasData);
                }
                if ((this.onEndHasDataDelegate == null)) {
                    this.onEndHasDataDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndHasData);
                }
                if ((this.onHasDataCompletedDelegate == null)) {
                    this.onHasDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnHasDataCompleted);
                }
                // accountId and dataType are boxed in this order, matching the unpacking indices.
                base.InvokeAsync(this.onBeginHasDataDelegate, new object[] {
                            accountId,
                            dataType}, this.onEndHasDataDelegate, this.onHasDataCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Requests the site map for one app id from the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetSiteMap(int appId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetSiteMap(appId, callback, asyncState);
            }
            
            /// <summary>
            /// The site map comes back as a raw byte array, and this client does not decode it.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] AppService.IAppService.EndGetSiteMap(System.IAsyncResult result) {
                return base.Channel.EndGetSiteMap(result);
            }

            /// <summary>
            /// Index 0 holds the appId, boxed as an int by GetSiteMapAsync.
            /// </summary>
            private System.IAsyncResult OnBeginGetSiteMap(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int appId = ((int)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetSiteMap(appId, callback, asyncState);
            }

            /// <summary>
            /// The byte array is placed in the result array as is; the event args receive that
            /// array as Results.
            /// </summary>
            private object[] OnEndGetSiteMap(System.IAsyncResult result) {
                byte[] retVal = ((AppService.IAppService)(this)).EndGetSiteMap(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises GetSiteMapCompleted with the bytes, or discards them when nobody listens.
            /// </summary>
            private void OnGetSiteMapCompleted(object state) {
                if ((this.GetSiteMapCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetSiteMapCompleted(this, new AppService.GetSiteMapCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Overload that supplies a null userState.
            /// </summary>
            public void GetSiteMapAsync(int appId) {
                this.GetSiteMapAsync(appId, null);
            }

            /// <summary>
            /// Lazily builds and caches the site-map delegates before starting the call.
            /// </summary>
            public void GetSiteMapAsync(int appId, object userState) {
                if ((this.onBeginGetSiteMapDelegate == null)) {
                    this.onBeginGetSiteMapDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetSiteMap);
                }
                if ((this.onEndGetSiteMapDelegate == null)) {
                    this.onEndGetSiteMapDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetSiteMap);
                }
                if ((this.onGetSiteMapCompletedDelegate == null)) {
                    this.onGetSiteMapCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSiteMapCompleted);
                }
                // appId is the sole element at index 0.
                base.InvokeAsync(this.onBeginGetSiteMapDelegate, new object[] {
                            appId}, this.onEndGetSiteMapDelegate, this.onGetSiteMapCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Requests a review link as a string for the given app id.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetReviewLink(int appId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetReviewLink(appId, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the string produced by the service for the pending call.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string AppService.IAppService.EndGetReviewLink(System.IAsyncResult result) {
                return base.Channel.EndGetReviewLink(result);
            }

            /// <summary>
            /// Reads the appId from index 0 as an int.
            /// </summary>
            private System.IAsyncResult OnBeginGetReviewLink(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int appId = ((int)(inValues[0]));
                return ((AppService.IAppService)(this)).BeginGetReviewLink(appId, callback, asyncState);
            }

            /// <summary>
            /// Wraps the string in a one-element array for GetReviewLinkCompletedEventArgs.
            /// </summary>
            private object[] OnEndGetReviewLink(System.IAsyncResult result) {
                string retVal = ((AppService.IAppService)(this)).EndGetReviewLink(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises GetReviewLinkCompleted when a handler is attached; otherwise the link is
            /// discarded.
            /// </summary>
            private void OnGetReviewLinkCompleted(object state) {
                if ((this.GetReviewLinkCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetReviewLinkCompleted(this, new AppService.GetReviewLinkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Forwards a null userState.
            /// </summary>
            public void GetReviewLinkAsync(int appId) {
                this.GetReviewLinkAsync(appId, null);
            }

            /// <summary>
            /// Same lazy delegate pattern as the other single-int operations.
            /// </summary>
            public void GetReviewLinkAsync(int appId, object userState) {
                if ((this.onBeginGetReviewLinkDelegate == null)) {
                    this.onBeginGetReviewLinkDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetReviewLink);
                }
                if ((this.onEndGetReviewLinkDelegate == null)) {
                    this.onEndGetReviewLinkDelegate = new System.ServiceModel.ClientBase<AppService.IAppService>.EndOperationDelegate(this.OnEndGetReviewLink);
                }
                if ((this.onGetReviewLinkCompletedDelegate == null)) {
                    this.onGetReviewLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReviewLinkCompleted);
                }
                // appId must remain the only element, at index 0.
                base.InvokeAsync(this.onBeginGetReviewLinkDelegate, new object[] {
                            appId}, this.onEndGetReviewLinkDelegate, this.onGetReviewLinkCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Like GetReviewLink, but also sends a major OS version, both values as ints in this
            /// order.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult AppService.IAppService.BeginGetReviewLinkForOS(int appId, int majorOSVersion, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetReviewLinkForOS(appId, majorOSVersion, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the string reply for the app id and OS version pair.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string AppService.IAppService.EndGetReviewLinkForOS(System.IAsyncResult result) {
                return base.Channel.EndGetReviewLinkForOS(result);
            }

            /// <summary>
            /// Unboxes appId from index 0 and majorOSVersion from index 1. Both are ints, so a
            /// swapped order would not fail the casts.
            /// </summary>
            private System.IAsyncResult OnBeginGetReviewLinkForOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int appId = ((int)(inValues[0]));
                int majorOSVersion = ((int)(inValues[1]));
                return ((AppService.IAppService)(this)).BeginGetReviewLinkForOS(appId, majorOSVersion, callback, asyncState);
            }

            /// <summary>
            /// Wraps the string reply in the one-element result array.
            /// </summary>
            private object[] OnEndGetReviewLinkForOS(System.IAsyncResult result) {
                string retVal = ((AppService.IAppService)(this)).EndGetReviewLinkForOS(result);
                return new object[] {
                        retVal};
            }

            /// <summary>
            /// Raises GetReviewLinkForOSCompleted with the copied completion fields when a handler
            /// exists.
            /// </summary>
            private void OnGetReviewLinkForOSCompleted(object state) {
                if ((this.GetReviewLinkForOSCompleted != null)) {
                    System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetReviewLinkForOSCompleted(this, new AppService.GetReviewLinkForOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }

            /// <summary>
            /// Passes a null userState to the overload that also takes one, so handlers see a null
            /// UserState for calls started here.
            /// </summary>
            public void GetReviewLinkForOSAsync(int appId, int majorOSVersion) {
                this.GetReviewLinkForOSAsync(appId, majorOSVersion, null);
            }
        }
    }
}
