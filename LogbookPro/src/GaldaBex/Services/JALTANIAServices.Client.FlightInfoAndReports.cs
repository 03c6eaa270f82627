/*
 * Exposes remote flight, taxi-time, report, command and SQL operations through the event-based
 * asynchronous pattern that WCF's ClientBase provides. Each operation runs the same chain: a
 * public XAsync method caches three delegates and passes its arguments, packed into an object
 * array, to ClientBase.InvokeAsync. The begin delegate unpacks that array by position and calls
 * the explicit IAPDLService Begin method, which forwards to the channel. When the call finishes,
 * the end delegate calls the matching End method and wraps the return value in an array, and the
 * completed callback raises the operation's Completed event. The cached delegate fields are
 * per-instance state reused by every call of the same operation, and the positions used when
 * packing arguments must match the positions read when unpacking.
 */
namespace GaldaBex.Services {
    public partial class JALTANIAServices {
        public partial class JALTANIAServiceClient : System.ServiceModel.ClientBase<IAPDLService>, IAPDLService {
            
            /// <summary>
            /// Starts the flight-activity call without blocking. The three delegates are built on
            /// first use and kept in fields so later calls on this instance reuse them. userId,
            /// startDate and endDate are then packed into an array in that order, which is the
            /// order the begin handler must read them back by index. userState is passed through
            /// untouched and comes back on the completion event args, letting a caller tell
            /// overlapping calls apart.
            /// </summary>
            public void GetFlightActivityBAsync(int userId, System.DateTime startDate, System.DateTime endDate, object userState) {
                if ((this.onBeginGetFlightActivityBDelegate == null)) {
                    this.onBeginGetFlightActivityBDelegate = new System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginGetFlightActivityB);
                }
                if ((this.onEndGetFlightActivityBDelegate == null)) {
                    this.onEndGetFlightActivityBDelegate = new System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndGetFlightActivityB);
                }
                if ((this.onGetFlightActivityBCompletedDelegate == null)) {
                    this.onGetFlightActivityBCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightActivityBCompleted);
                }
                // InvokeAsync returns at once. The begin delegate starts the remote call, the end
                // delegate collects its result, and the SendOrPostCallback is posted through the
                // synchronization context captured at this point, so a caller on a UI thread
                // receives its completion on that thread.
                base.InvokeAsync(this.onBeginGetFlightActivityBDelegate, new object[] {
                            userId,
                            startDate,
                            endDate}, this.onEndGetFlightActivityBDelegate, this.onGetFlightActivityBCompletedDelegate, userState);
            }
        
            /// <summary>
            /// Explicit interface members like this one are hidden from ordinary IntelliSense
            /// listings by the Advanced browsable state and can be reached only through an
            /// IAPDLService reference. It forwards straight to the channel, so the channel's own
            /// begin/end pairing rules apply.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAPDLService.BeginGetDataInspection(int userId, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetDataInspection(userId, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JALTANIA.Data.DataContracts.DataInspection IAPDLService.EndGetDataInspection(System.IAsyncResult result) {
                // The IAsyncResult passed here must be the one returned by BeginGetDataInspection.
                // The channel's End call is what completes the operation and raises any fault or
                // communication exception from it.
                return base.Channel.EndGetDataInspection(result);
            }
            
            /// <summary>
            /// Matches the shape of ClientBase's BeginOperationDelegate. The untyped array built in
            /// GetDataInspectionAsync is read back by position, so index 0 must hold a boxed int,
            /// and any other type makes the unboxing cast throw InvalidCastException.
            /// </summary>
            private System.IAsyncResult OnBeginGetDataInspection(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                // The cast to IAPDLService is needed because the Begin and End methods are
                // implemented explicitly and cannot be called through this directly.
                return ((IAPDLService)(this)).BeginGetDataInspection(userId, callback, asyncState);
            }

            /// <summary>
            /// Runs when the remote call finishes and turns the typed result into the object array
            /// that ClientBase stores as the completion's Results. If EndGetDataInspection throws,
            /// ClientBase records the exception as the completion's Error instead of letting it
            /// escape.
            /// </summary>
            private object[] OnEndGetDataInspection(System.IAsyncResult result) {
                JALTANIA.Data.DataContracts.DataInspection retVal = ((IAPDLService)(this)).EndGetDataInspection(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Posted back through the captured context once the call is over. The state argument
            /// is the InvokeAsyncCompletedEventArgs that ClientBase builds. Its Results, Error,
            /// Cancelled flag and UserState are handed to the typed event args. With no subscriber,
            /// the outcome, including any error, is reported nowhere.
            /// </summary>
            private void OnGetDataInspectionCompleted(object state) {
                if ((this.GetDataInspectionCompleted != null)) {
                    System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetDataInspectionCompleted(this, new GetDataInspectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// This overload sends the call with a null userState, so the completion's UserState
            /// will be null.
            /// </summary>
            public void GetDataInspectionAsync(int userId) {
                this.GetDataInspectionAsync(userId, null);
            }
            
            public void GetDataInspectionAsync(int userId, object userState) {
                // Each of the three delegates is created only on the first call through this
                // client instance and reused afterwards, so repeated calls allocate no new
                // delegates.
                if ((this.onBeginGetDataInspectionDelegate == null)) {
                    this.onBeginGetDataInspectionDelegate = new System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginGetDataInspection);
                }
                if ((this.onEndGetDataInspectionDelegate == null)) {
                    this.onEndGetDataInspectionDelegate = new System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndGetDataInspection);
                }
                if ((this.onGetDataInspectionCompletedDelegate == null)) {
                    this.onGetDataInspectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataInspectionCompleted);
                }
                // The single userId is boxed into a one-element array, and
                // OnBeginGetDataInspection reads it back from index 0.
                base.InvokeAsync(this.onBeginGetDataInspectionDelegate, new object[] {
                            userId}, this.onEndGetDataInspectionDelegate, this.onGetDataInspectionCompletedDelegate, userState);
            }

            /// <summary>
            /// Forwards the airports array to the channel unchanged, with no filtering on the
            /// client side.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAPDLService.BeginGetTaxiTimeAverages(string[] airports, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetTaxiTimeAverages(airports, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JALTANIA.Data.DataContracts.TaxiTime[] IAPDLService.EndGetTaxiTimeAverages(System.IAsyncResult result) {
                return base.Channel.EndGetTaxiTimeAverages(result);
            }
            
            /// <summary>
            /// The whole string array travels as one element at index 0 rather than being spread
            /// across inValues. For example, a request for three airports still arrives with
            /// inValues.Length equal to 1, and the cast restores the original three-element array.
            /// </summary>
            private System.IAsyncResult OnBeginGetTaxiTimeAverages(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string[] airports = ((string[])(inValues[0]));
                return ((IAPDLService)(this)).BeginGetTaxiTimeAverages(airports, callback, asyncState);
            }
            
            /// <summary>
            /// The returned TaxiTime array, whatever its length, becomes the single element of the
            /// results array handed to ClientBase.
            /// </summary>
            private object[] OnEndGetTaxiTimeAverages(System.IAsyncResult result) {
                JALTANIA.Data.DataContracts.TaxiTime[] retVal = ((IAPDLService)(this)).EndGetTaxiTimeAverages(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// If nothing is subscribed to GetTaxiTimeAveragesCompleted, the averages and any error
            /// are dropped silently.
            /// </summary>
            private void OnGetTaxiTimeAveragesCompleted(object state) {
                if ((this.GetTaxiTimeAveragesCompleted != null)) {
                    System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetTaxiTimeAveragesCompleted(this, new GetTaxiTimeAveragesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Delegates to the full overload with a null userState.
            /// </summary>
            public void GetTaxiTimeAveragesAsync(string[] airports) {
                this.GetTaxiTimeAveragesAsync(airports, null);
            }
            
            public void GetTaxiTimeAveragesAsync(string[] airports, object userState) {
                if ((this.onBeginGetTaxiTimeAveragesDelegate == null)) {
                    this.onBeginGetTaxiTimeAveragesDelegate = new System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginGetTaxiTimeAverages);
                }
                if ((this.onEndGetTaxiTimeAveragesDelegate == null)) {
                    this.onEndGetTaxiTimeAveragesDelegate = new System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndGetTaxiTimeAverages);
                }
                if ((this.onGetTaxiTimeAveragesCompletedDelegate == null)) {
                    this.onGetTaxiTimeAveragesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTaxiTimeAveragesCompleted);
                }
                // airports is wrapped as the only element, which matches the single index that
                // OnBeginGetTaxiTimeAverages reads.
                base.InvokeAsync(this.onBeginGetTaxiTimeAveragesDelegate, new object[] {
                            airports}, this.onEndGetTaxiTimeAveragesDelegate, this.onGetTaxiTimeAveragesCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Sends one FlightInfoDTO to the channel. Its result comes back through
            /// EndGetFlightInfo typed as the same DTO class.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAPDLService.BeginGetFlightInfo(GaldaBex.Schemas.FlightInfoDTO flight, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetFlightInfo(flight, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.FlightInfoDTO IAPDLService.EndGetFlightInfo(System.IAsyncResult result) {
                return base.Channel.EndGetFlightInfo(result);
            }
            
            /// <summary>
            /// The cast checks only the type, so a null flight passes through as null and reaches
            /// the channel unchanged.
            /// </summary>
            private System.IAsyncResult OnBeginGetFlightInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Schemas.FlightInfoDTO flight = ((GaldaBex.Schemas.FlightInfoDTO)(inValues[0]));
                return ((IAPDLService)(this)).BeginGetFlightInfo(flight, callback, asyncState);
            }
            
            /// <summary>
            /// The reply DTO is wrapped as the single result element, and the typed completion args
            /// receive it through e.Results.
            /// </summary>
            private object[] OnEndGetFlightInfo(System.IAsyncResult result) {
                GaldaBex.Schemas.FlightInfoDTO retVal = ((IAPDLService)(this)).EndGetFlightInfo(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Raised on the context captured when GetFlightInfoAsync was called. The reply, error,
            /// cancellation flag and user state all pass to GetFlightInfoCompletedEventArgs.
            /// </summary>
            private void OnGetFlightInfoCompleted(object state) {
                if ((this.GetFlightInfoCompleted != null)) {
                    System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetFlightInfoCompleted(this, new GetFlightInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetFlightInfoAsync(GaldaBex.Schemas.FlightInfoDTO flight) {
                this.GetFlightInfoAsync(flight, null);
            }
            
            /// <summary>
            /// The same lazy caching as the other operations; these three fields serve only
            /// GetFlightInfo calls.
            /// </summary>
            public void GetFlightInfoAsync(GaldaBex.Schemas.FlightInfoDTO flight, object userState) {
                if ((this.onBeginGetFlightInfoDelegate == null)) {
                    this.onBeginGetFlightInfoDelegate = new System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginGetFlightInfo);
                }
                if ((this.onEndGetFlightInfoDelegate == null)) {
                    this.onEndGetFlightInfoDelegate = new System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndGetFlightInfo);
                }
                if ((this.onGetFlightInfoCompletedDelegate == null)) {
                    this.onGetFlightInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightInfoCompleted);
                }
                base.InvokeAsync(this.onBeginGetFlightInfoDelegate, new object[] {
                            flight}, this.onEndGetFlightInfoDelegate, this.onGetFlightInfoCompletedDelegate, userState);
            }
            
            /// <summary>
            /// The batch form of GetFlightInfo: an array of DTOs goes out in one call and an array
            /// comes back.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAPDLService.BeginGetFlightInfoMulti(GaldaBex.Schemas.FlightInfoDTO[] flights, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetFlightInfoMulti(flights, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.FlightInfoDTO[] IAPDLService.EndGetFlightInfoMulti(System.IAsyncResult result) {
                return base.Channel.EndGetFlightInfoMulti(result);
            }
            
            /// <summary>
            /// As with the airport list, the whole DTO array is one entry at index 0, not one entry
            /// per flight.
            /// </summary>
            private System.IAsyncResult OnBeginGetFlightInfoMulti(object[] inValues, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Schemas.FlightInfoDTO[] flights = ((GaldaBex.Schemas.FlightInfoDTO[])(inValues[0]));
                return ((IAPDLService)(this)).BeginGetFlightInfoMulti(flights, callback, asyncState);
            }
            
            /// <summary>
            /// The returned array is kept whole as Results[0]; its length is whatever the service
            /// sent back.
            /// </summary>
            private object[] OnEndGetFlightInfoMulti(System.IAsyncResult result) {
                GaldaBex.Schemas.FlightInfoDTO[] retVal = ((IAPDLService)(this)).EndGetFlightInfoMulti(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetFlightInfoMultiCompleted(object state) {
                if ((this.GetFlightInfoMultiCompleted != null)) {
                    System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetFlightInfoMultiCompleted(this, new GetFlightInfoMultiCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetFlightInfoMultiAsync(GaldaBex.Schemas.FlightInfoDTO[] flights) {
                this.GetFlightInfoMultiAsync(flights, null);
            }
            
            /// <summary>
            /// A call with an empty flights array is still sent, because nothing here checks the
            /// length.
            /// </summary>
            public void GetFlightInfoMultiAsync(GaldaBex.Schemas.FlightInfoDTO[] flights, object userState) {
                if ((this.onBeginGetFlightInfoMultiDelegate == null)) {
                    this.onBeginGetFlightInfoMultiDelegate = new System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginGetFlightInfoMulti);
                }
                if ((this.onEndGetFlightInfoMultiDelegate == null)) {
                    this.onEndGetFlightInfoMultiDelegate = new System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndGetFlightInfoMulti);
                }
                if ((this.onGetFlightInfoMultiCompletedDelegate == null)) {
                    this.onGetFlightInfoMultiCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFlightInfoMultiCompleted);
                }
                base.InvokeAsync(this.onBeginGetFlightInfoMultiDelegate, new object[] {
                            flights}, this.onEndGetFlightInfoMultiDelegate, this.onGetFlightInfoMultiCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Passes the flight and the nonStop flag to the channel in the order the contract
            /// declares.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAPDLService.BeginGetCommuteToFlights(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetCommuteToFlights(flight, nonStop, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.FlightInfoDTO[] IAPDLService.EndGetCommuteToFlights(System.IAsyncResult result) {
                return base.Channel.EndGetCommuteToFlights(result);
            }
            
            /// <summary>
            /// Two arguments are read by position: index 0 holds the flight and index 1 the nonStop
            /// flag. If GetCommuteToFlightsAsync packed them in the other order, casting a
            /// FlightInfoDTO to bool would throw, so both sides must change together.
            /// </summary>
            private System.IAsyncResult OnBeginGetCommuteToFlights(object[] inValues, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Schemas.FlightInfoDTO flight = ((GaldaBex.Schemas.FlightInfoDTO)(inValues[0]));
                bool nonStop = ((bool)(inValues[1]));
                return ((IAPDLService)(this)).BeginGetCommuteToFlights(flight, nonStop, callback, asyncState);
            }
            
            /// <summary>
            /// Produces an array of flight DTOs wrapped as the single result element.
            /// </summary>
            private object[] OnEndGetCommuteToFlights(System.IAsyncResult result) {
                GaldaBex.Schemas.FlightInfoDTO[] retVal = ((IAPDLService)(this)).EndGetCommuteToFlights(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// GetCommuteToFlightsCompletedEventArgs receives the results array, the error, the
            /// cancellation flag and the caller's state.
            /// </summary>
            private void OnGetCommuteToFlightsCompleted(object state) {
                if ((this.GetCommuteToFlightsCompleted != null)) {
                    System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetCommuteToFlightsCompleted(this, new GetCommuteToFlightsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Leaves userState null, so handlers cannot use UserState to tell two such calls
            /// apart.
            /// </summary>
            public void GetCommuteToFlightsAsync(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop) {
                this.GetCommuteToFlightsAsync(flight, nonStop, null);
            }
            
            public void GetCommuteToFlightsAsync(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop, object userState) {
                if ((this.onBeginGetCommuteToFlightsDelegate == null)) {
                    this.onBeginGetCommuteToFlightsDelegate = new System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginGetCommuteToFlights);
                }
                if ((this.onEndGetCommuteToFlightsDelegate == null)) {
                    this.onEndGetCommuteToFlightsDelegate = new System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndGetCommuteToFlights);
                }
                if ((this.onGetCommuteToFlightsCompletedDelegate == null)) {
                    this.onGetCommuteToFlightsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCommuteToFlightsCompleted);
                }
                // The flight goes at index 0 and nonStop at index 1. For example, calling with
                // nonStop true builds inValues {flight, true}, and OnBeginGetCommuteToFlights
                // unboxes true back into the bool.
                base.InvokeAsync(this.onBeginGetCommuteToFlightsDelegate, new object[] {
                            flight,
                            nonStop}, this.onEndGetCommuteToFlightsDelegate, this.onGetCommuteToFlightsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Same argument shape as the commute-to operation, but it calls a separate channel
            /// operation and uses its own cached delegate fields, so the two never share handlers.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAPDLService.BeginGetCommuteFromFlights(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetCommuteFromFlights(flight, nonStop, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Schemas.FlightInfoDTO[] IAPDLService.EndGetCommuteFromFlights(System.IAsyncResult result) {
                return base.Channel.EndGetCommuteFromFlights(result);
            }
            
            /// <summary>
            /// Reads the same two positions as the commute-to handler: the flight at 0 and the
            /// boxed bool at 1.
            /// </summary>
            private System.IAsyncResult OnBeginGetCommuteFromFlights(object[] inValues, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Schemas.FlightInfoDTO flight = ((GaldaBex.Schemas.FlightInfoDTO)(inValues[0]));
                bool nonStop = ((bool)(inValues[1]));
                return ((IAPDLService)(this)).BeginGetCommuteFromFlights(flight, nonStop, callback, asyncState);
            }
            
            /// <summary>
            /// The flight array returned by EndGetCommuteFromFlights is wrapped as the only result
            /// element.
            /// </summary>
            private object[] OnEndGetCommuteFromFlights(System.IAsyncResult result) {
                GaldaBex.Schemas.FlightInfoDTO[] retVal = ((IAPDLService)(this)).EndGetCommuteFromFlights(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// Reports the outcome only when GetCommuteFromFlightsCompleted has a subscriber.
            /// </summary>
            private void OnGetCommuteFromFlightsCompleted(object state) {
                if ((this.GetCommuteFromFlightsCompleted != null)) {
                    System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetCommuteFromFlightsCompleted(this, new GetCommuteFromFlightsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetCommuteFromFlightsAsync(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop) {
                this.GetCommuteFromFlightsAsync(flight, nonStop, null);
            }
            
            public void GetCommuteFromFlightsAsync(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop, object userState) {
                if ((this.onBeginGetCommuteFromFlightsDelegate == null)) {
                    this.onBeginGetCommuteFromFlightsDelegate = new System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginGetCommuteFromFlights);
                }
                if ((this.onEndGetCommuteFromFlightsDelegate == null)) {
                    this.onEndGetCommuteFromFlightsDelegate = new System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndGetCommuteFromFlights);
                }
                if ((this.onGetCommuteFromFlightsCompletedDelegate == null)) {
                    this.onGetCommuteFromFlightsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCommuteFromFlightsCompleted);
                }
                // The packing order here must stay in step with the indices read in
                // OnBeginGetCommuteFromFlights.
                base.InvokeAsync(this.onBeginGetCommuteFromFlightsDelegate, new object[] {
                            flight,
                            nonStop}, this.onEndGetCommuteFromFlightsDelegate, this.onGetCommuteFromFlightsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards accountId, accountUsername, the commands array and the string p to the
            /// channel in the order the contract declares.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAPDLService.BeginExecSQL(int accountId, string accountUsername, string[] commands, string p, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginExecSQL(accountId, accountUsername, commands, p, callback, asyncState);
            }
            
            /// <summary>
            /// The operation returns nothing, but calling End still matters: it completes the call
            /// and rethrows any fault the service sent.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            void IAPDLService.EndExecSQL(System.IAsyncResult result) {
                base.Channel.EndExecSQL(result);
            }
            
            /// <summary>
            /// Four values are read back by position. accountUsername at 1 and p at 3 are both
            /// strings, so swapping them when packing would pass the casts and send the wrong
            /// values to the service.
            /// </summary>
            private System.IAsyncResult OnBeginExecSQL(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                string[] commands = ((string[])(inValues[2]));
                string p = ((string)(inValues[3]));
                return ((IAPDLService)(this)).BeginExecSQL(accountId, accountUsername, commands, p, callback, asyncState);
            }
            
            /// <summary>
            /// With no return value there is nothing to wrap, so null is given to ClientBase as the
            /// results. EndExecSQL must still be called so that a failure becomes the completion's
            /// Error.
            /// </summary>
            private object[] OnEndExecSQL(System.IAsyncResult result) {
                ((IAPDLService)(this)).EndExecSQL(result);
                return null;
            }
            
            /// <summary>
            /// Raises the plain AsyncCompletedEventArgs rather than a typed subclass, since there
            /// are no results to expose. Only Error, Cancelled and UserState reach the handler.
            /// </summary>
            private void OnExecSQLCompleted(object state) {
                if ((this.ExecSQLCompleted != null)) {
                    System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.ExecSQLCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            /// <summary>
            /// Delegates to the full overload with a null userState.
            /// </summary>
            public void ExecSQLAsync(int accountId, string accountUsername, string[] commands, string p) {
                this.ExecSQLAsync(accountId, accountUsername, commands, p, null);
            }
            
            public void ExecSQLAsync(int accountId, string accountUsername, string[] commands, string p, object userState) {
                if ((this.onBeginExecSQLDelegate == null)) {
                    this.onBeginExecSQLDelegate = new System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginExecSQL);
                }
                if ((this.onEndExecSQLDelegate == null)) {
                    this.onEndExecSQLDelegate = new System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndExecSQL);
                }
                if ((this.onExecSQLCompletedDelegate == null)) {
                    this.onExecSQLCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExecSQLCompleted);
                }
                // Packs accountId at index 0, accountUsername at 1, commands at 2 and p at 3,
                // matching the indices OnBeginExecSQL reads.
                base.InvokeAsync(this.onBeginExecSQLDelegate, new object[] {
                            accountId,
                            accountUsername,
                            commands,
                            p}, this.onEndExecSQLDelegate, this.onExecSQLCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Forwards the account, app version and parameter strings to the channel. The string
            /// array that comes back is returned through EndGetAppCommands.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAPDLService.BeginGetAppCommands(int accountId, int appVersion, string[] parms, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetAppCommands(accountId, appVersion, parms, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            string[] IAPDLService.EndGetAppCommands(System.IAsyncResult result) {
                return base.Channel.EndGetAppCommands(result);
            }
            
            /// <summary>
            /// accountId and appVersion are both ints at indices 0 and 1, so the casts cannot
            /// detect a swap. Packing them in the wrong order would still run and send each value
            /// to the other parameter.
            /// </summary>
            private System.IAsyncResult OnBeginGetAppCommands(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int accountId = ((int)(inValues[0]));
                int appVersion = ((int)(inValues[1]));
                string[] parms = ((string[])(inValues[2]));
                return ((IAPDLService)(this)).BeginGetAppCommands(accountId, appVersion, parms, callback, asyncState);
            }
            
            /// <summary>
            /// The returned string array becomes Results[0] as a whole and is not split into
            /// separate results.
            /// </summary>
            private object[] OnEndGetAppCommands(System.IAsyncResult result) {
                string[] retVal = ((IAPDLService)(this)).EndGetAppCommands(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// GetAppCommandsCompletedEventArgs is built from the results, error, cancellation flag
            /// and user state of the finished call.
            /// </summary>
            private void OnGetAppCommandsCompleted(object state) {
                if ((this.GetAppCommandsCompleted != null)) {
                    System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetAppCommandsCompleted(this, new GetAppCommandsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetAppCommandsAsync(int accountId, int appVersion, string[] parms) {
                this.GetAppCommandsAsync(accountId, appVersion, parms, null);
            }
            
            /// <summary>
            /// Caches the three delegates for this operation on first use, then starts the call.
            /// </summary>
            public void GetAppCommandsAsync(int accountId, int appVersion, string[] parms, object userState) {
                if ((this.onBeginGetAppCommandsDelegate == null)) {
                    this.onBeginGetAppCommandsDelegate = new System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginGetAppCommands);
                }
                if ((this.onEndGetAppCommandsDelegate == null)) {
                    this.onEndGetAppCommandsDelegate = new System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndGetAppCommands);
                }
                if ((this.onGetAppCommandsCompletedDelegate == null)) {
                    this.onGetAppCommandsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAppCommandsCompleted);
                }
                // Packs accountId, appVersion and parms in the order that OnBeginGetAppCommands
                // unpacks them.
                base.InvokeAsync(this.onBeginGetAppCommandsDelegate, new object[] {
                            accountId,
                            appVersion,
                            parms}, this.onEndGetAppCommandsDelegate, this.onGetAppCommandsCompletedDelegate, userState);
            }
            
            /// <summary>
            /// The only operation here that takes no arguments; just the callback and state go to
            /// the channel.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAPDLService.BeginGetReportCatalog(System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetReportCatalog(callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            JALTANIA.Data.DataContracts.ReportCatalog IAPDLService.EndGetReportCatalog(System.IAsyncResult result) {
                return base.Channel.EndGetReportCatalog(result);
            }
            
            /// <summary>
            /// There are no arguments, so inValues is never read; GetReportCatalogAsync passes null
            /// for it.
            /// </summary>
            private System.IAsyncResult OnBeginGetReportCatalog(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((IAPDLService)(this)).BeginGetReportCatalog(callback, asyncState);
            }
            
            /// <summary>
            /// The catalog returned by the channel becomes the single result element.
            /// </summary>
            private object[] OnEndGetReportCatalog(System.IAsyncResult result) {
                JALTANIA.Data.DataContracts.ReportCatalog retVal = ((IAPDLService)(this)).EndGetReportCatalog(result);
                return new object[] {
                        retVal};
            }
            
            /// <summary>
            /// GetReportCatalogCompletedEventArgs receives the results array, the error, the
            /// cancellation flag and the caller's state.
            /// </summary>
            private void OnGetReportCatalogCompleted(object state) {
                if ((this.GetReportCatalogCompleted != null)) {
                    System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
                    this.GetReportCatalogCompleted(this, new GetReportCatalogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetReportCatalogAsync() {
                this.GetReportCatalogAsync(null);
            }
            
            public void GetReportCatalogAsync(object userState) {
                if ((this.onBeginGetReportCatalogDelegate == null)) {
                    this.onBeginGetReportCatalogDelegate = new System.ServiceModel.ClientBase<IAPDLService>.BeginOperationDelegate(this.OnBeginGetReportCatalog);
                }
                if ((this.onEndGetReportCatalogDelegate == null)) {
                    this.onEndGetReportCatalogDelegate = new System.ServiceModel.ClientBase<IAPDLService>.EndOperationDelegate(this.OnEndGetReportCatalog);
                }
                if ((this.onGetReportCatalogCompletedDelegate == null)) {
                    this.onGetReportCatalogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReportCatalogCompleted);
                }
                // A null argument array is passed because there is nothing to pack, and
                // OnBeginGetReportCatalog ignores the array.
                base.InvokeAsync(this.onBeginGetReportCatalogDelegate, null, this.onEndGetReportCatalogDelegate, this.onGetReportCatalogCompletedDelegate, userState);
            }
            
            /// <summary>
            /// Requests a report for userId and reportId along with the meta string, and receives
            /// raw bytes that this client passes on without interpreting.
            /// </summary>
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult IAPDLService.BeginGetReport(int userId, int reportId, string meta, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginGetReport(userId, reportId, meta, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] IAPDLService.EndGetReport(System.IAsyncResult result) {
                return base.Channel.EndGetReport(result);
            }
            
            /// <summary>
            /// userId at 0 and reportId at 1 are both ints, so only the packing order keeps them
            /// apart, and meta at 2 is the lone string.
            /// </summary>
            private System.IAsyncResult OnBeginGetReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
                int userId = ((int)(inValues[0]));
                int reportId = ((int)(inValues[1]));
                string meta = ((string)(inValues[2]));
                return ((IAPDLService)(this)).BeginGetReport(userId, reportId, meta, callback, asyncState);
            }
            
            /// <summary>
            /// The byte array is wrapped as the single result element, unchanged, for the
            /// completion handler to read.
            /// </summary>
            private object[] OnEndGetReport(System.IAsyncResult result) {
                byte[] retVal = ((IAPDLService)(this)).EndGetReport(result);
                return new object[] {
                        retVal};
            }
        }
    }
}
