/*
 * Exposes the remote AppService operations for bug reports, feature requests, event logging, role
 * checks, device tokens, push notifications, friend referrals and news through the event-based
 * asynchronous pattern on top of the Begin/End channel calls. Each public XxxAsync method lazily
 * caches three delegates in instance fields and hands them, with its packed arguments, to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBeginXxx delegate, and when the channel finishes
 * it calls OnEndXxx to collect the results as an object array. It then posts OnXxxCompleted
 * through the SendOrPostCallback, and that raises the XxxCompleted event with a typed args object.
 * The positional order used when packing arguments must match the indexes read back in each
 * OnBeginXxx.
 */
namespace GaldaBex.Services {
    using System;

    
    public partial class AppService {
        
        public partial class AppServiceClient : System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>, GaldaBex.Services.AppService.IAppService {
            /// <summary>
            /// Completion callback for SubmitBugReport, run by ClientBase through the posted
            /// SendOrPostCallback once OnEndSubmitBugReport has produced its results or failed. It
            /// turns the base class args into the operation-specific
            /// SubmitBugReportCompletedEventArgs.
            /// </summary>
            private void OnSubmitBugReportCompleted(object state) {
                // With no subscriber the completion is dropped, including any exception that
                // InvokeAsync captured into Error, so callers wanting to see failures must attach
                // a handler before the call ends.
                if ((this.SubmitBugReportCompleted != null)) {
                    // ClientBase always posts an InvokeAsyncCompletedEventArgs as the state for
                    // these callbacks, so this cast matches the object InvokeAsync builds.
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    // Results is the array returned by OnEndSubmitBugReport. Error, Cancelled and
                    // UserState are forwarded unchanged, so a handler can match the event to the
                    // userState it passed in.
                    this.SubmitBugReportCompleted(this, new GaldaBex.Services.AppService.SubmitBugReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Convenience overload that passes a null userState, which leaves handlers unable to
            /// tell overlapping SubmitBugReport calls apart by state.
            /// </summary>
            public void SubmitBugReportAsync(GaldaBex.Schemas.BugReportDTO report) {
                this.SubmitBugReportAsync(report, null);
            }
            
            /// <summary>
            /// Starts the call without blocking. The three delegate fields are built on first use
            /// and reused on later calls, so repeated calls do not allocate new delegates.
            /// </summary>
            public void SubmitBugReportAsync(GaldaBex.Schemas.BugReportDTO report, object userState) {
                // The begin delegate unpacks the argument array and forwards it to the explicit
                // BeginSubmitBugReport channel call.
                if ((this.onBeginSubmitBugReportDelegate == null)) {
                    this.onBeginSubmitBugReportDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginSubmitBugReport);
                }
                if ((this.onEndSubmitBugReportDelegate == null)) {
                    this.onEndSubmitBugReportDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndSubmitBugReport);
                }
                if ((this.onSubmitBugReportCompletedDelegate == null)) {
                    this.onSubmitBugReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitBugReportCompleted);
                }
                // The report is wrapped as element 0 of the argument array, the only index the
                // begin delegate reads back.
                base.InvokeAsync(this.onBeginSubmitBugReportDelegate, new object[] {
                            report}, this.onEndSubmitBugReportDelegate, this.onSubmitBugReportCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Explicit interface implementation, reachable only through an IAppService reference,
            /// which is why the OnBegin helpers cast this to the interface. The Advanced browsable
            /// state hides it from default IntelliSense lists.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginSubmitFeatureRequest(GaldaBex.Schemas.FeatureRequestDTO request, System.AsyncCallback callback, object asyncState) {
                // Forwards directly to the channel proxy from ClientBase. The callback and
                // asyncState are the ones InvokeAsync supplied, and that is how completion flows
                // back to OnEndSubmitFeatureRequest.
                return base.Channel.BeginSubmitFeatureRequest(request, callback, asyncState);
            }
            
            /// <summary>
            /// Must receive the IAsyncResult returned by the matching Begin call. Faults from the
            /// service surface here as exceptions, which InvokeAsync catches and reports through
            /// Error.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string GaldaBex.Services.AppService.IAppService.EndSubmitFeatureRequest(System.IAsyncResult result) {
                return base.Channel.EndSubmitFeatureRequest(result);
            }
            
            /// <summary>
            /// Begin delegate for InvokeAsync: it recovers the typed request from the positional
            /// array packed in SubmitFeatureRequestAsync.
            /// </summary>
            private System.IAsyncResult OnBeginSubmitFeatureRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // Index 0 must hold a FeatureRequestDTO or null. Any other type stored there would
                // throw InvalidCastException before the channel is called.
                GaldaBex.Schemas.FeatureRequestDTO request = ((GaldaBex.Schemas.FeatureRequestDTO)(inValues[0]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginSubmitFeatureRequest(request, callback, asyncState);
            }
            
            /// <summary>
            /// Wraps the single string result in a one-element array, so the completed args see it
            /// at Results[0].
            /// </summary>
            private object[] OnEndSubmitFeatureRequest(System.IAsyncResult result) {
                string retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndSubmitFeatureRequest(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Mirrors OnSubmitBugReportCompleted but builds SubmitFeatureRequestCompletedEventArgs
            /// over the one-element string result.
            /// </summary>
            private void OnSubmitFeatureRequestCompleted(object state) {
                if ((this.SubmitFeatureRequestCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SubmitFeatureRequestCompleted(this, new GaldaBex.Services.AppService.SubmitFeatureRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload with a null userState that delegates to the full version below.
            /// </summary>
            public void SubmitFeatureRequestAsync(GaldaBex.Schemas.FeatureRequestDTO request) {
                this.SubmitFeatureRequestAsync(request, null);
            }
            
            /// <summary>
            /// Same lazy delegate caching as SubmitBugReportAsync, using fields set aside for this
            /// operation, so the two operations never share callbacks.
            /// </summary>
            public void SubmitFeatureRequestAsync(GaldaBex.Schemas.FeatureRequestDTO request, object userState) {
                if ((this.onBeginSubmitFeatureRequestDelegate == null)) {
                    this.onBeginSubmitFeatureRequestDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginSubmitFeatureRequest);
                }
                if ((this.onEndSubmitFeatureRequestDelegate == null)) {
                    this.onEndSubmitFeatureRequestDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndSubmitFeatureRequest);
                }
                if ((this.onSubmitFeatureRequestCompletedDelegate == null)) {
                    this.onSubmitFeatureRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitFeatureRequestCompleted);
                }
                // The request becomes element 0, matching the read in OnBeginSubmitFeatureRequest.
                base.InvokeAsync(this.onBeginSubmitFeatureRequestDelegate, new object[] {
                            request}, this.onEndSubmitFeatureRequestDelegate, this.onSubmitFeatureRequestCompletedDelegate, userState);
            }
            
            /// <summary>
            /// The event array goes to the channel unchanged. Nothing here inspects its length or
            /// contents, so an empty or null array is passed through as given.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginLogEvents(GaldaBex.Schemas.EventLogDTO[] eventLogEvents, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginLogEvents(eventLogEvents, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.AppService.IAppService.EndLogEvents(System.IAsyncResult result) {
                return base.Channel.EndLogEvents(result);
            }
            
            private System.IAsyncResult OnBeginLogEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // The cast keeps the same array instance that LogEventsAsync packed, so no copy of
                // the events is made on the way to the channel.
                GaldaBex.Schemas.EventLogDTO[] eventLogEvents = ((GaldaBex.Schemas.EventLogDTO[])(inValues[0]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginLogEvents(eventLogEvents, callback, asyncState);
            }
            
            /// <summary>
            /// EndLogEvents returns a bool, which is boxed into the single-element results array
            /// that LogEventsCompletedEventArgs receives.
            /// </summary>
            private object[] OnEndLogEvents(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndLogEvents(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises LogEventsCompleted on the context InvokeAsync captured, which is the UI
            /// thread when the call was started from one.
            /// </summary>
            private void OnLogEventsCompleted(object state) {
                if ((this.LogEventsCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.LogEventsCompleted(this, new GaldaBex.Services.AppService.LogEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload that starts LogEvents with no userState.
            /// </summary>
            public void LogEventsAsync(GaldaBex.Schemas.EventLogDTO[] eventLogEvents) {
                this.LogEventsAsync(eventLogEvents, null);
            }
            
            /// <summary>
            /// Caches the begin, end and completion delegates for LogEvents on first use, then
            /// starts the call through InvokeAsync.
            /// </summary>
            public void LogEventsAsync(GaldaBex.Schemas.EventLogDTO[] eventLogEvents, object userState) {
                if ((this.onBeginLogEventsDelegate == null)) {
                    this.onBeginLogEventsDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginLogEvents);
                }
                if ((this.onEndLogEventsDelegate == null)) {
                    this.onEndLogEventsDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndLogEvents);
                }
                if ((this.onLogEventsCompletedDelegate == null)) {
                    this.onLogEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogEventsCompleted);
                }
                // The whole array occupies slot 0 as one object. It is not spread across slots,
                // which is why OnBeginLogEvents reads only inValues[0].
                base.InvokeAsync(this.onBeginLogEventsDelegate, new object[] {
                            eventLogEvents}, this.onEndLogEventsDelegate, this.onLogEventsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Takes both an account id and a username plus the role name. IsUserIdInRole below
            /// covers the id-only form.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginIsUserInRole(int accountId, string accountUsername, string roleName, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIsUserInRole(accountId, accountUsername, roleName, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.AppService.IAppService.EndIsUserInRole(System.IAsyncResult result) {
                return base.Channel.EndIsUserInRole(result);
            }
            
            /// <summary>
            /// Unpacks three positional arguments in the order IsUserInRoleAsync stored them.
            /// </summary>
            private System.IAsyncResult OnBeginIsUserInRole(object[] inValues, System.AsyncCallback callback, object asyncState) {
                // This unboxes exactly an int. A value packed as another numeric type, such as
                // long, would throw InvalidCastException here.
                int accountId = ((int)(inValues[0]));
                // Both remaining slots are strings, so swapping accountUsername and roleName when
                // packing would not fail a cast and would silently query the wrong pair.
                string accountUsername = ((string)(inValues[1]));
                string roleName = ((string)(inValues[2]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginIsUserInRole(accountId, accountUsername, roleName, callback, asyncState);
            }
            
            /// <summary>
            /// Boxes the bool answer into Results[0]. For example, if the service answers true for
            /// account 42 and role "Admin", the completed handler receives the array holding true.
            /// </summary>
            private object[] OnEndIsUserInRole(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndIsUserInRole(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Builds IsUserInRoleCompletedEventArgs from the forwarded results, error, cancel flag
            /// and user state.
            /// </summary>
            private void OnIsUserInRoleCompleted(object state) {
                if ((this.IsUserInRoleCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.IsUserInRoleCompleted(this, new GaldaBex.Services.AppService.IsUserInRoleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards to the four-argument overload with a null userState.
            /// </summary>
            public void IsUserInRoleAsync(int accountId, string accountUsername, string roleName) {
                this.IsUserInRoleAsync(accountId, accountUsername, roleName, null);
            }
            
            /// <summary>
            /// Packs accountId, accountUsername and roleName as slots 0, 1 and 2 after making sure
            /// the three delegates for this operation exist.
            /// </summary>
            public void IsUserInRoleAsync(int accountId, string accountUsername, string roleName, object userState) {
                if ((this.onBeginIsUserInRoleDelegate == null)) {
                    this.onBeginIsUserInRoleDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginIsUserInRole);
                }
                if ((this.onEndIsUserInRoleDelegate == null)) {
                    this.onEndIsUserInRoleDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndIsUserInRole);
                }
                if ((this.onIsUserInRoleCompletedDelegate == null)) {
                    this.onIsUserInRoleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsUserInRoleCompleted);
                }
                // For IsUserInRoleAsync(42, "pilot", "Admin") this array is {42, "pilot",
                // "Admin"}, and OnBeginIsUserInRole reads it back in that order.
                base.InvokeAsync(this.onBeginIsUserInRoleDelegate, new object[] {
                            accountId,
                            accountUsername,
                            roleName}, this.onEndIsUserInRoleDelegate, this.onIsUserInRoleCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Role check keyed only by account id. Its two arguments travel as slots 0 and 1.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginIsUserIdInRole(int accountId, string roleName, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginIsUserIdInRole(accountId, roleName, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            bool GaldaBex.Services.AppService.IAppService.EndIsUserIdInRole(System.IAsyncResult result) {
                return base.Channel.EndIsUserIdInRole(result);
            }
            
            /// <summary>
            /// Reads the int id from slot 0 and the role name from slot 1, matching the two-element
            /// array built in IsUserIdInRoleAsync.
            /// </summary>
            private System.IAsyncResult OnBeginIsUserIdInRole(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string roleName = ((string)(inValues[1]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginIsUserIdInRole(accountId, roleName, callback, asyncState);
            }
            
            /// <summary>
            /// Same boxing of a bool result as OnEndIsUserInRole, but it goes through the id-only
            /// End call.
            /// </summary>
            private object[] OnEndIsUserIdInRole(System.IAsyncResult result) {
                bool retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndIsUserIdInRole(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Completion for the id-only role check. It raises IsUserIdInRoleCompleted, which is a
            /// separate event from IsUserInRoleCompleted.
            /// </summary>
            private void OnIsUserIdInRoleCompleted(object state) {
                if ((this.IsUserIdInRoleCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.IsUserIdInRoleCompleted(this, new GaldaBex.Services.AppService.IsUserIdInRoleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload with a null userState for the id-only role check.
            /// </summary>
            public void IsUserIdInRoleAsync(int accountId, string roleName) {
                this.IsUserIdInRoleAsync(accountId, roleName, null);
            }
            
            /// <summary>
            /// Lazily creates the delegates for IsUserIdInRole and starts the call.
            /// </summary>
            public void IsUserIdInRoleAsync(int accountId, string roleName, object userState) {
                if ((this.onBeginIsUserIdInRoleDelegate == null)) {
                    this.onBeginIsUserIdInRoleDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginIsUserIdInRole);
                }
                if ((this.onEndIsUserIdInRoleDelegate == null)) {
                    this.onEndIsUserIdInRoleDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndIsUserIdInRole);
                }
                if ((this.onIsUserIdInRoleCompletedDelegate == null)) {
                    this.onIsUserIdInRoleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsUserIdInRoleCompleted);
                }
                // Two-slot array: index 0 is the boxed account id and index 1 is the role name.
                base.InvokeAsync(this.onBeginIsUserIdInRoleDelegate, new object[] {
                            accountId,
                            roleName}, this.onEndIsUserIdInRoleDelegate, this.onIsUserIdInRoleCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Requests the role list using both the account id and the username.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetRolesForUser(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetRolesForUser(accountId, accountUsername, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string[] GaldaBex.Services.AppService.IAppService.EndGetRolesForUser(System.IAsyncResult result) {
                return base.Channel.EndGetRolesForUser(result);
            }
            
            /// <summary>
            /// Unpacks the id from slot 0 and the username from slot 1.
            /// </summary>
            private System.IAsyncResult OnBeginGetRolesForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetRolesForUser(accountId, accountUsername, callback, asyncState);
            }
            
            /// <summary>
            /// The string array returned by the service is itself stored as the single element of
            /// Results, so Results[0] holds the whole role list and not its first role.
            /// </summary>
            private object[] OnEndGetRolesForUser(System.IAsyncResult result) {
                string[] retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetRolesForUser(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetRolesForUserCompleted with the args built around that one-element results
            /// array.
            /// </summary>
            private void OnGetRolesForUserCompleted(object state) {
                if ((this.GetRolesForUserCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetRolesForUserCompleted(this, new GaldaBex.Services.AppService.GetRolesForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards with a null userState.
            /// </summary>
            public void GetRolesForUserAsync(int accountId, string accountUsername) {
                this.GetRolesForUserAsync(accountId, accountUsername, null);
            }
            
            /// <summary>
            /// Creates the begin, end and completion delegates for GetRolesForUser once per client
            /// instance and starts the call.
            /// </summary>
            public void GetRolesForUserAsync(int accountId, string accountUsername, object userState) {
                if ((this.onBeginGetRolesForUserDelegate == null)) {
                    this.onBeginGetRolesForUserDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetRolesForUser);
                }
                if ((this.onEndGetRolesForUserDelegate == null)) {
                    this.onEndGetRolesForUserDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetRolesForUser);
                }
                if ((this.onGetRolesForUserCompletedDelegate == null)) {
                    this.onGetRolesForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRolesForUserCompleted);
                }
                // The id and username are packed in the order OnBeginGetRolesForUser expects.
                base.InvokeAsync(this.onBeginGetRolesForUserDelegate, new object[] {
                            accountId,
                            accountUsername}, this.onEndGetRolesForUserDelegate, this.onGetRolesForUserCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Role lookup keyed only by account id. It takes a single argument plus the callback
            /// and state.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetRolesForUserId(int accountId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetRolesForUserId(accountId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string[] GaldaBex.Services.AppService.IAppService.EndGetRolesForUserId(System.IAsyncResult result) {
                return base.Channel.EndGetRolesForUserId(result);
            }
            
            /// <summary>
            /// Only slot 0 is read, because GetRolesForUserIdAsync packs just the id.
            /// </summary>
            private System.IAsyncResult OnBeginGetRolesForUserId(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetRolesForUserId(accountId, callback, asyncState);
            }
            
            /// <summary>
            /// Like OnEndGetRolesForUser, the whole string array becomes Results[0].
            /// </summary>
            private object[] OnEndGetRolesForUserId(System.IAsyncResult result) {
                string[] retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetRolesForUserId(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raises GetRolesForUserIdCompleted, which is distinct from the event used by the
            /// username-based lookup.
            /// </summary>
            private void OnGetRolesForUserIdCompleted(object state) {
                if ((this.GetRolesForUserIdCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetRolesForUserIdCompleted(this, new GaldaBex.Services.AppService.GetRolesForUserIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload without user state for the id-only role list.
            /// </summary>
            public void GetRolesForUserIdAsync(int accountId) {
                this.GetRolesForUserIdAsync(accountId, null);
            }
            
            /// <summary>
            /// Caches the three delegates for GetRolesForUserId and starts the call with a
            /// one-element argument array.
            /// </summary>
            public void GetRolesForUserIdAsync(int accountId, object userState) {
                if ((this.onBeginGetRolesForUserIdDelegate == null)) {
                    this.onBeginGetRolesForUserIdDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginGetRolesForUserId);
                }
                if ((this.onEndGetRolesForUserIdDelegate == null)) {
                    this.onEndGetRolesForUserIdDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndGetRolesForUserId);
                }
                if ((this.onGetRolesForUserIdCompletedDelegate == null)) {
                    this.onGetRolesForUserIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRolesForUserIdCompleted);
                }
                // Boxed account id in slot 0, the only slot the begin delegate reads.
                base.InvokeAsync(this.onBeginGetRolesForUserIdDelegate, new object[] {
                            accountId}, this.onEndGetRolesForUserIdDelegate, this.onGetRolesForUserIdCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Passes five arguments to the channel in declaration order. The operation has no
            /// return value.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginRegisterDeviceToken(int userId, int appId, string appIdentifier, string osVersion, string deviceToken, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginRegisterDeviceToken(userId, appId, appIdentifier, osVersion, deviceToken, callback, asyncState);
            }
            
            /// <summary>
            /// Void End call: it completes the operation and rethrows any fault, but returns
            /// nothing.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            void GaldaBex.Services.AppService.IAppService.EndRegisterDeviceToken(System.IAsyncResult result) {
                base.Channel.EndRegisterDeviceToken(result);
            }
            
            /// <summary>
            /// Unpacks five slots. The two ints are at 0 and 1 and three strings follow at 2, 3 and
            /// 4, so a misordering among the strings would not fail any cast.
            /// </summary>
            private System.IAsyncResult OnBeginRegisterDeviceToken(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                int appId = ((int)(inValues[1]));
                string appIdentifier = ((string)(inValues[2]));
                string osVersion = ((string)(inValues[3]));
                string deviceToken = ((string)(inValues[4]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginRegisterDeviceToken(userId, appId, appIdentifier, osVersion, deviceToken, callback, asyncState);
            }
            
            private object[] OnEndRegisterDeviceToken(System.IAsyncResult result) {
                ((GaldaBex.Services.AppService.IAppService)(this)).EndRegisterDeviceToken(result);
                // A void operation yields no results, so this returns null and InvokeAsync carries
                // a null Results value.
                return null;
            }
            
            /// <summary>
            /// Uses the plain AsyncCompletedEventArgs because there is no result to expose.
            /// Handlers can check only Error, Cancelled and UserState.
            /// </summary>
            private void OnRegisterDeviceTokenCompleted(object state) {
                if ((this.RegisterDeviceTokenCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.RegisterDeviceTokenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload that registers a device token without user state.
            /// </summary>
            public void RegisterDeviceTokenAsync(int userId, int appId, string appIdentifier, string osVersion, string deviceToken) {
                this.RegisterDeviceTokenAsync(userId, appId, appIdentifier, osVersion, deviceToken, null);
            }
            
            /// <summary>
            /// Lazily creates the delegates for RegisterDeviceToken and starts the call through
            /// InvokeAsync.
            /// </summary>
            public void RegisterDeviceTokenAsync(int userId, int appId, string appIdentifier, string osVersion, string deviceToken, object userState) {
                if ((this.onBeginRegisterDeviceTokenDelegate == null)) {
                    this.onBeginRegisterDeviceTokenDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginRegisterDeviceToken);
                }
                if ((this.onEndRegisterDeviceTokenDelegate == null)) {
                    this.onEndRegisterDeviceTokenDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndRegisterDeviceToken);
                }
                if ((this.onRegisterDeviceTokenCompletedDelegate == null)) {
                    this.onRegisterDeviceTokenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterDeviceTokenCompleted);
                }
                // Order here is userId, appId, appIdentifier, osVersion, deviceToken, the exact
                // slot order read by OnBeginRegisterDeviceToken.
                base.InvokeAsync(this.onBeginRegisterDeviceTokenDelegate, new object[] {
                            userId,
                            appId,
                            appIdentifier,
                            osVersion,
                            deviceToken}, this.onEndRegisterDeviceTokenDelegate, this.onRegisterDeviceTokenCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Seven operation arguments are forwarded unchanged to the channel. No validation of
            /// the ids, counts or strings happens on this side.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginSendPushNotification(string bundleId, bool isDeveloperMode, int[] userIds, string alertMessage, int badgeCount, string soundFile, int contentAvailable, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginSendPushNotification(bundleId, isDeveloperMode, userIds, alertMessage, badgeCount, soundFile, contentAvailable, callback, asyncState);
            }
            
            /// <summary>
            /// Void End call for the push request. It only completes the call and surfaces faults.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            void GaldaBex.Services.AppService.IAppService.EndSendPushNotification(System.IAsyncResult result) {
                base.Channel.EndSendPushNotification(result);
            }
            
            /// <summary>
            /// Unpacks seven mixed-type slots. For SendPushNotificationAsync("b", true, new[] {1,
            /// 2}, "m", 3, "s", 1), slot 1 unboxes to true, slot 2 is the same int array, slot 4 is
            /// 3 and slot 6 is 1.
            /// </summary>
            private System.IAsyncResult OnBeginSendPushNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string bundleId = ((string)(inValues[0]));
                // The bool flag was boxed when packed and must unbox to exactly bool.
                bool isDeveloperMode = ((bool)(inValues[1]));
                // Arrays are reference types, so this is the caller's original userIds array and
                // not a copy.
                int[] userIds = ((int[])(inValues[2]));
                string alertMessage = ((string)(inValues[3]));
                int badgeCount = ((int)(inValues[4]));
                string soundFile = ((string)(inValues[5]));
                int contentAvailable = ((int)(inValues[6]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginSendPushNotification(bundleId, isDeveloperMode, userIds, alertMessage, badgeCount, soundFile, contentAvailable, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the push call and returns null, because the operation has no result to
            /// report.
            /// </summary>
            private object[] OnEndSendPushNotification(System.IAsyncResult result) {
                ((GaldaBex.Services.AppService.IAppService)(this)).EndSendPushNotification(result);
                return null;
            }
            
            /// <summary>
            /// Raises SendPushNotificationCompleted with AsyncCompletedEventArgs, since there is no
            /// result to carry.
            /// </summary>
            private void OnSendPushNotificationCompleted(object state) {
                if ((this.SendPushNotificationCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.SendPushNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Forwards all seven arguments with a null userState.
            /// </summary>
            public void SendPushNotificationAsync(string bundleId, bool isDeveloperMode, int[] userIds, string alertMessage, int badgeCount, string soundFile, int contentAvailable) {
                this.SendPushNotificationAsync(bundleId, isDeveloperMode, userIds, alertMessage, badgeCount, soundFile, contentAvailable, null);
            }
            
            /// <summary>
            /// Creates the three delegates for SendPushNotification once, then packs the arguments
            /// and starts the call.
            /// </summary>
            public void SendPushNotificationAsync(string bundleId, bool isDeveloperMode, int[] userIds, string alertMessage, int badgeCount, string soundFile, int contentAvailable, object userState) {
                if ((this.onBeginSendPushNotificationDelegate == null)) {
                    this.onBeginSendPushNotificationDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginSendPushNotification);
                }
                if ((this.onEndSendPushNotificationDelegate == null)) {
                    this.onEndSendPushNotificationDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndSendPushNotification);
                }
                if ((this.onSendPushNotificationCompletedDelegate == null)) {
                    this.onSendPushNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendPushNotificationCompleted);
                }
                // Slot order is bundleId, isDeveloperMode, userIds, alertMessage, badgeCount,
                // soundFile, contentAvailable. Changing it here without changing
                // OnBeginSendPushNotification breaks the casts or shifts the values.
                base.InvokeAsync(this.onBeginSendPushNotificationDelegate, new object[] {
                            bundleId,
                            isDeveloperMode,
                            userIds,
                            alertMessage,
                            badgeCount,
                            soundFile,
                            contentAvailable}, this.onEndSendPushNotificationDelegate, this.onSendPushNotificationCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Sends the referral request. emailAddresses is a single string, passed on without
            /// being split or checked here.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginReferFriends(int appId, string emailAddresses, string fromName, string fromAddress, int affiliateId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginReferFriends(appId, emailAddresses, fromName, fromAddress, affiliateId, callback, asyncState);
            }
            
            /// <summary>
            /// Void End call for ReferFriends.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            void GaldaBex.Services.AppService.IAppService.EndReferFriends(System.IAsyncResult result) {
                base.Channel.EndReferFriends(result);
            }
            
            /// <summary>
            /// Reads appId and affiliateId as ints from slots 0 and 4, with the three strings in
            /// between.
            /// </summary>
            private System.IAsyncResult OnBeginReferFriends(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int appId = ((int)(inValues[0]));
                string emailAddresses = ((string)(inValues[1]));
                string fromName = ((string)(inValues[2]));
                string fromAddress = ((string)(inValues[3]));
                int affiliateId = ((int)(inValues[4]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginReferFriends(appId, emailAddresses, fromName, fromAddress, affiliateId, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the referral call, and the following return gives a null result for the
            /// void operation.
            /// </summary>
            private object[] OnEndReferFriends(System.IAsyncResult result) {
                ((GaldaBex.Services.AppService.IAppService)(this)).EndReferFriends(result);
                return null;
            }
            
            /// <summary>
            /// Raises ReferFriendsCompleted with plain AsyncCompletedEventArgs, carrying no result.
            /// </summary>
            private void OnReferFriendsCompleted(object state) {
                if ((this.ReferFriendsCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.InvokeAsyncCompletedEventArgs)(state));
                    this.ReferFriendsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Overload with a null userState.
            /// </summary>
            public void ReferFriendsAsync(int appId, string emailAddresses, string fromName, string fromAddress, int affiliateId) {
                this.ReferFriendsAsync(appId, emailAddresses, fromName, fromAddress, affiliateId, null);
            }
            
            /// <summary>
            /// Caches the delegates for ReferFriends and starts the call.
            /// </summary>
            public void ReferFriendsAsync(int appId, string emailAddresses, string fromName, string fromAddress, int affiliateId, object userState) {
                if ((this.onBeginReferFriendsDelegate == null)) {
                    this.onBeginReferFriendsDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.BeginOperationDelegate(this.OnBeginReferFriends);
                }
                if ((this.onEndReferFriendsDelegate == null)) {
                    this.onEndReferFriendsDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.AppService.IAppService>.EndOperationDelegate(this.OnEndReferFriends);
                }
                if ((this.onReferFriendsCompletedDelegate == null)) {
                    this.onReferFriendsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReferFriendsCompleted);
                }
                // Five slots in the order OnBeginReferFriends unpacks them: appId, emailAddresses,
                // fromName, fromAddress, affiliateId.
                base.InvokeAsync(this.onBeginReferFriendsDelegate, new object[] {
                            appId,
                            emailAddresses,
                            fromName,
                            fromAddress,
                            affiliateId}, this.onEndReferFriendsDelegate, this.onReferFriendsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards XMLCode and lastNewsID to the channel unchanged.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.AppService.IAppService.BeginGetNews(int XMLCode, int lastNewsID, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetNews(XMLCode, lastNewsID, callback, asyncState);
            }
            
            /// <summary>
            /// Returns the NewsDTO array produced by the matching BeginGetNews call.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.NewsDTO[] GaldaBex.Services.AppService.IAppService.EndGetNews(System.IAsyncResult result) {
                return base.Channel.EndGetNews(result);
            }
            
            /// <summary>
            /// Unpacks two ints from slots 0 and 1. Because both have the same type, swapping them
            /// when packing would not fail any cast.
            /// </summary>
            private System.IAsyncResult OnBeginGetNews(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int XMLCode = ((int)(inValues[0]));
                int lastNewsID = ((int)(inValues[1]));
                return ((GaldaBex.Services.AppService.IAppService)(this)).BeginGetNews(XMLCode, lastNewsID, callback, asyncState);
            }
            
            /// <summary>
            /// The whole NewsDTO array is stored as the single element of the results array, the
            /// same way the role lookups store their string arrays.
            /// </summary>
            private object[] OnEndGetNews(System.IAsyncResult result) {
                GaldaBex.Schemas.NewsDTO[] retVal = ((GaldaBex.Services.AppService.IAppService)(this)).EndGetNews(result);
                return new object[] {
                        retVal};
            }
        }
    }
}
