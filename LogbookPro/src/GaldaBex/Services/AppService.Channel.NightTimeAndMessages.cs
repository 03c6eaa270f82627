/*
 * Carries a set of remote service operations over a WCF client channel using the Begin/End
 * asynchronous pattern. Each Begin method packs its parameters into an object array in declared
 * order and passes that array, the operation name, the callback and the caller's state to
 * ChannelBase.BeginInvoke, then returns the IAsyncResult that tracks the call. The matching End
 * method passes that same IAsyncResult and an empty array to EndInvoke and casts the returned
 * object to the declared result type. The channel class sits inside the client class and
 * implements the service contract interface, so callers reach these methods through that
 * interface. Every Begin must be paired with its End for the same operation name, and results or
 * failures become visible only at End.
 */
namespace GaldaBex.Services {
public partial class AppService {
    
    public partial class AppServiceClient : System.ServiceModel.ClientBase<AppService.IAppService>, AppService.IAppService {
        private partial class AppServiceClientChannel : System.ServiceModel.ClientBase<AppService.IAppService>.ChannelBase<AppService.IAppService>, AppService.IAppService {
            /// <summary>
            /// The length of _args must equal the operation's parameter count, because BeginInvoke
            /// maps array entries to contract parameters by position: index 0 is airportCode, 1 is
            /// boxWidth and 2 is boxHeight. Because width and height are both int, swapping them
            /// still compiles and silently sends the wrong size.
            /// </summary>
            public System.IAsyncResult BeginGetAirportDiagramThumbnail(string airportCode, int boxWidth, int boxHeight, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                // The casts are identity casts; for the int values, assigning into an object array
                // boxes them, so a later change to boxWidth does not affect the copy already
                // stored here.
                _args[0] = ((string)(airportCode));
                _args[1] = ((int)(boxWidth));
                _args[2] = ((int)(boxHeight));
                // The string must match the contract's operation name exactly, since it is the
                // only link between this call, its End counterpart and the remote operation. The
                // callback runs when the reply or failure arrives, and asyncState is handed back
                // on the returned IAsyncResult's AsyncState property.
                System.IAsyncResult _result = base.BeginInvoke("GetAirportDiagramThumbnail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Must receive the IAsyncResult returned by BeginGetAirportDiagramThumbnail. As with
            /// any APM End method, it waits if the call has not finished yet, so calling it on the
            /// caller's thread before completion blocks that thread.
            /// </summary>
            public byte[] EndGetAirportDiagramThumbnail(System.IAsyncResult result) {
                // The array is empty because the operation has no out or ref parameters for
                // EndInvoke to write back into.
                object[] _args = new object[0];
                // Errors from the remote call are raised here at EndInvoke, not at Begin. A null
                // reply stays null through the reference cast to byte[], so callers need to handle
                // an absent thumbnail.
                byte[] _result = ((byte[])(base.EndInvoke("GetAirportDiagramThumbnail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same one-string layout as the ICAO and FAA variants, so the operation name
            /// string alone decides which lookup the service performs.
            /// </summary>
            public System.IAsyncResult BeginGetOlsonTimezoneByIATA(string iata, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((string)(iata));
                System.IAsyncResult _result = base.BeginInvoke("GetOlsonTimezoneByIATA", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetOlsonTimezoneByIATA(System.IAsyncResult result) {
                object[] _args = new object[0];
                // A null reply passes through the string cast unchanged, so callers should check
                // for null before using the zone name.
                string _result = ((string)(base.EndInvoke("GetOlsonTimezoneByIATA", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the parameter name and the operation string differ from the IATA variant, and a
            /// copy-paste error in the string would route to the wrong lookup with no compile
            /// error.
            /// </summary>
            public System.IAsyncResult BeginGetOlsonTimezoneByICAO(string icao, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((string)(icao));
                System.IAsyncResult _result = base.BeginInvoke("GetOlsonTimezoneByICAO", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetOlsonTimezoneByICAO(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Has to be paired with BeginGetOlsonTimezoneByICAO, because EndInvoke is given
                // the same operation name that Begin used.
                string _result = ((string)(base.EndInvoke("GetOlsonTimezoneByICAO", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Places the faa code at index 0 as the only argument, with the same layout as the
            /// other code-based lookups.
            /// </summary>
            public System.IAsyncResult BeginGetOlsonTimezoneByFAA(string faa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((string)(faa));
                System.IAsyncResult _result = base.BeginInvoke("GetOlsonTimezoneByFAA", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetOlsonTimezoneByFAA(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetOlsonTimezoneByFAA", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// lat goes to index 0 and lon to index 1; both are double, so reversed arguments such
            /// as (lon, lat) compile and are sent without any check.
            /// </summary>
            public System.IAsyncResult BeginGetOlsonTimezoneByCoord(double lat, double lon, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // Casting the doubles into the object array boxes them, so the stored values are
                // fixed at the time Begin is called.
                _args[0] = ((double)(lat));
                _args[1] = ((double)(lon));
                System.IAsyncResult _result = base.BeginInvoke("GetOlsonTimezoneByCoord", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetOlsonTimezoneByCoord(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetOlsonTimezoneByCoord", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Six positional arguments: toEmail at 0, fromEmail at 1, subject at 2, body at 3,
            /// attachment at 4 and attachmentFilename at 5. The four leading strings can be swapped
            /// by mistake with no compile error.
            /// </summary>
            public System.IAsyncResult BeginSendMessage(string toEmail, string fromEmail, string subject, string body, byte[] attachment, string attachmentFilename, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ((string)(toEmail));
                _args[1] = ((string)(fromEmail));
                _args[2] = ((string)(subject));
                _args[3] = ((string)(body));
                // The byte array is stored by reference rather than copied, so changing its
                // contents before the request is serialized could change what gets sent.
                _args[4] = ((byte[])(attachment));
                _args[5] = ((string)(attachmentFilename));
                System.IAsyncResult _result = base.BeginInvoke("SendMessage", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Even though nothing is returned, End still has to be called to complete the call and
            /// to surface any failure that occurred during sending.
            /// </summary>
            public void EndSendMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SendMessage", _args, result);
            }
            
            /// <summary>
            /// Takes a version split into three ints at indexes 1 to 3. For example, major 2, minor
            /// 5 and build 1031 go out as _args[1]=2, _args[2]=5 and _args[3]=1031, with appId at 0
            /// and p at 4.
            /// </summary>
            public System.IAsyncResult BeginGetProductUpdates(int appId, int major, int minor, int build, string p, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = ((int)(appId));
                _args[1] = ((int)(major));
                _args[2] = ((int)(minor));
                _args[3] = ((int)(build));
                _args[4] = ((string)(p));
                System.IAsyncResult _result = base.BeginInvoke("GetProductUpdates", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the service's reply as a string; a null reply stays null after the cast.
            /// </summary>
            public string EndGetProductUpdates(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetProductUpdates", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unlike GetProductUpdates, this sends the version as one string at index 1, so the
            /// caller formats it and no split happens here.
            /// </summary>
            public System.IAsyncResult BeginCheckForUpdate(int appId, string currentVersion, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((int)(appId));
                _args[1] = ((string)(currentVersion));
                System.IAsyncResult _result = base.BeginInvoke("CheckForUpdate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// EndInvoke returns object, so the cast to UpdateDTO throws InvalidCastException if
            /// the reply has a different type; a null reply stays null.
            /// </summary>
            public GaldaBex.Schemas.UpdateDTO EndCheckForUpdate(System.IAsyncResult result) {
                object[] _args = new object[0];
                GaldaBex.Schemas.UpdateDTO _result = ((GaldaBex.Schemas.UpdateDTO)(base.EndInvoke("CheckForUpdate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The DateTime values are boxed as given, and this code performs no UTC conversion or
            /// Kind check, so the caller must supply values that match what the startUtc and endUtc
            /// names imply.
            /// </summary>
            public System.IAsyncResult BeginGetNightTime(string route, System.DateTime startUtc, System.DateTime endUtc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((string)(route));
                _args[1] = ((System.DateTime)(startUtc));
                _args[2] = ((System.DateTime)(endUtc));
                System.IAsyncResult _result = base.BeginInvoke("GetNightTime", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result is unboxed to int, which needs a boxed int from EndInvoke; a null here
            /// would throw NullReferenceException instead of returning zero.
            /// </summary>
            public int EndGetNightTime(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetNightTime", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the route at index 0 followed by four timestamps in OUT, OFF, ON, IN order at
            /// indexes 1 to 4. Since all four are DateTime, passing them out of order compiles and
            /// is sent unchanged.
            /// </summary>
            public System.IAsyncResult BeginGetNightTimeEx(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = ((string)(route));
                _args[1] = ((System.DateTime)(dtOUT));
                _args[2] = ((System.DateTime)(dtOFF));
                _args[3] = ((System.DateTime)(dtON));
                _args[4] = ((System.DateTime)(dtIN));
                System.IAsyncResult _result = base.BeginInvoke("GetNightTimeEx", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The return value is unboxed to int in the same way as EndGetNightTime, and it must
            /// be paired with BeginGetNightTimeEx.
            /// </summary>
            public int EndGetNightTimeEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetNightTimeEx", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Puts two Coordinate objects at indexes 0 and 1 ahead of the four timestamps, for six
            /// arguments in total. The Coordinate references are stored as given and serialized
            /// later by the channel.
            /// </summary>
            public System.IAsyncResult BeginGetNightTimeByCoords(GaldaBex.Schemas.Coordinate dep, GaldaBex.Schemas.Coordinate des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ((GaldaBex.Schemas.Coordinate)(dep));
                _args[1] = ((GaldaBex.Schemas.Coordinate)(des));
                _args[2] = ((System.DateTime)(dtOUT));
                _args[3] = ((System.DateTime)(dtOFF));
                _args[4] = ((System.DateTime)(dtON));
                _args[5] = ((System.DateTime)(dtIN));
                System.IAsyncResult _result = base.BeginInvoke("GetNightTimeByCoords", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginGetNightTimeByCoords; the operation name given to EndInvoke has to
            /// match the one given to BeginInvoke.
            /// </summary>
            public int EndGetNightTimeByCoords(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetNightTimeByCoords", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same six-slot layout as the coordinate variant, except that dep and des are
            /// strings here, so the two airports can be swapped with no type error.
            /// </summary>
            public System.IAsyncResult BeginGetNightTimeByAirports(string dep, string des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ((string)(dep));
                _args[1] = ((string)(des));
                _args[2] = ((System.DateTime)(dtOUT));
                _args[3] = ((System.DateTime)(dtOFF));
                _args[4] = ((System.DateTime)(dtON));
                _args[5] = ((System.DateTime)(dtIN));
                System.IAsyncResult _result = base.BeginInvoke("GetNightTimeByAirports", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the int result for the GetNightTimeByAirports call.
            /// </summary>
            public int EndGetNightTimeByAirports(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetNightTimeByAirports", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A two-argument form that sends only the destination and the ON time, with no
            /// departure and no other flight times.
            /// </summary>
            public System.IAsyncResult BeginIsNightLanding(string destination, System.DateTime dtON, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((string)(destination));
                _args[1] = ((System.DateTime)(dtON));
                System.IAsyncResult _result = base.BeginInvoke("IsNightLanding", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast unboxes to bool, so the reply has to be a boxed bool.
            /// </summary>
            public bool EndIsNightLanding(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsNightLanding", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same slot order as the night-time-by-airports call: departure at 0,
            /// destination at 1, then OUT, OFF, ON and IN at indexes 2 to 5.
            /// </summary>
            public System.IAsyncResult BeginIsNightLandingEx(string departure, string destination, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ((string)(departure));
                _args[1] = ((string)(destination));
                _args[2] = ((System.DateTime)(dtOUT));
                _args[3] = ((System.DateTime)(dtOFF));
                _args[4] = ((System.DateTime)(dtON));
                _args[5] = ((System.DateTime)(dtIN));
                System.IAsyncResult _result = base.BeginInvoke("IsNightLandingEx", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginIsNightLandingEx and unboxes the bool result.
            /// </summary>
            public bool EndIsNightLandingEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsNightLandingEx", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the destination as a Coordinate at index 0 and the ON time at index 1.
            /// </summary>
            public System.IAsyncResult BeginIsNightLandingByCoord(GaldaBex.Schemas.Coordinate destination, System.DateTime dtON, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((GaldaBex.Schemas.Coordinate)(destination));
                _args[1] = ((System.DateTime)(dtON));
                System.IAsyncResult _result = base.BeginInvoke("IsNightLandingByCoord", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsNightLandingByCoord(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsNightLandingByCoord", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Six arguments with two Coordinates before the four times. departure and destination
            /// have the same type, so reversing them is not caught at compile time.
            /// </summary>
            public System.IAsyncResult BeginIsNightLandingByCoordEx(GaldaBex.Schemas.Coordinate departure, GaldaBex.Schemas.Coordinate destination, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ((GaldaBex.Schemas.Coordinate)(departure));
                _args[1] = ((GaldaBex.Schemas.Coordinate)(destination));
                _args[2] = ((System.DateTime)(dtOUT));
                _args[3] = ((System.DateTime)(dtOFF));
                _args[4] = ((System.DateTime)(dtON));
                _args[5] = ((System.DateTime)(dtIN));
                System.IAsyncResult _result = base.BeginInvoke("IsNightLandingByCoordEx", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the unboxed bool for the IsNightLandingByCoordEx call.
            /// </summary>
            public bool EndIsNightLandingByCoordEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsNightLandingByCoordEx", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a route string at index 0 and the ON time at index 1, with no separate
            /// departure or destination argument.
            /// </summary>
            public System.IAsyncResult BeginIsNightLandingByRoute(string route, System.DateTime dtON, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((string)(route));
                _args[1] = ((System.DateTime)(dtON));
                System.IAsyncResult _result = base.BeginInvoke("IsNightLandingByRoute", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndIsNightLandingByRoute(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsNightLandingByRoute", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same five-slot layout as GetNightTimeEx: the route, then OUT, OFF, ON and
            /// IN.
            /// </summary>
            public System.IAsyncResult BeginIsNightLandingByRouteEx(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = ((string)(route));
                _args[1] = ((System.DateTime)(dtOUT));
                _args[2] = ((System.DateTime)(dtOFF));
                _args[3] = ((System.DateTime)(dtON));
                _args[4] = ((System.DateTime)(dtIN));
                System.IAsyncResult _result = base.BeginInvoke("IsNightLandingByRouteEx", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginIsNightLandingByRouteEx; the operation string in EndInvoke has to
            /// match it.
            /// </summary>
            public bool EndIsNightLandingByRouteEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsNightLandingByRouteEx", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same argument layout as GetNightTime, but the reply is a NightData object
            /// instead of an int.
            /// </summary>
            public System.IAsyncResult BeginGetNightData(string route, System.DateTime startUtc, System.DateTime endUtc, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((string)(route));
                _args[1] = ((System.DateTime)(startUtc));
                _args[2] = ((System.DateTime)(endUtc));
                System.IAsyncResult _result = base.BeginInvoke("GetNightData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reference cast to NightData passes a null reply through as null, so callers
            /// should check before reading its members.
            /// </summary>
            public GaldaBex.Schemas.NightData EndGetNightData(System.IAsyncResult result) {
                object[] _args = new object[0];
                GaldaBex.Schemas.NightData _result = ((GaldaBex.Schemas.NightData)(base.EndInvoke("GetNightData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Mirrors the GetNightTimeEx layout, with the route at 0 and the four flight times at
            /// 1 to 4.
            /// </summary>
            public System.IAsyncResult BeginGetNightDataEx(string route, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = ((string)(route));
                _args[1] = ((System.DateTime)(dtOUT));
                _args[2] = ((System.DateTime)(dtOFF));
                _args[3] = ((System.DateTime)(dtON));
                _args[4] = ((System.DateTime)(dtIN));
                System.IAsyncResult _result = base.BeginInvoke("GetNightDataEx", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to NightData; a reply of any other type throws InvalidCastException
            /// here.
            /// </summary>
            public GaldaBex.Schemas.NightData EndGetNightDataEx(System.IAsyncResult result) {
                object[] _args = new object[0];
                GaldaBex.Schemas.NightData _result = ((GaldaBex.Schemas.NightData)(base.EndInvoke("GetNightDataEx", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two Coordinates followed by OUT, OFF, ON and IN, matching the slot order of
            /// GetNightTimeByCoords.
            /// </summary>
            public System.IAsyncResult BeginGetNightDataByCoords(GaldaBex.Schemas.Coordinate dep, GaldaBex.Schemas.Coordinate des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ((GaldaBex.Schemas.Coordinate)(dep));
                _args[1] = ((GaldaBex.Schemas.Coordinate)(des));
                _args[2] = ((System.DateTime)(dtOUT));
                _args[3] = ((System.DateTime)(dtOFF));
                _args[4] = ((System.DateTime)(dtON));
                _args[5] = ((System.DateTime)(dtIN));
                System.IAsyncResult _result = base.BeginInvoke("GetNightDataByCoords", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginGetNightDataByCoords and returns the cast NightData.
            /// </summary>
            public GaldaBex.Schemas.NightData EndGetNightDataByCoords(System.IAsyncResult result) {
                object[] _args = new object[0];
                GaldaBex.Schemas.NightData _result = ((GaldaBex.Schemas.NightData)(base.EndInvoke("GetNightDataByCoords", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two airport strings followed by the four times, matching the slot order of
            /// GetNightTimeByAirports.
            /// </summary>
            public System.IAsyncResult BeginGetNightDataByAirports(string dep, string des, System.DateTime dtOUT, System.DateTime dtOFF, System.DateTime dtON, System.DateTime dtIN, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = ((string)(dep));
                _args[1] = ((string)(des));
                _args[2] = ((System.DateTime)(dtOUT));
                _args[3] = ((System.DateTime)(dtOFF));
                _args[4] = ((System.DateTime)(dtON));
                _args[5] = ((System.DateTime)(dtIN));
                System.IAsyncResult _result = base.BeginInvoke("GetNightDataByAirports", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns NightData for the GetNightDataByAirports call; a null reply stays null.
            /// </summary>
            public GaldaBex.Schemas.NightData EndGetNightDataByAirports(System.IAsyncResult result) {
                object[] _args = new object[0];
                GaldaBex.Schemas.NightData _result = ((GaldaBex.Schemas.NightData)(base.EndInvoke("GetNightDataByAirports", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The whole report object travels as the single argument, and it is stored by
            /// reference until the channel serializes it.
            /// </summary>
            public System.IAsyncResult BeginSubmitBugReport(GaldaBex.Schemas.BugReportDTO report, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((GaldaBex.Schemas.BugReportDTO)(report));
                System.IAsyncResult _result = base.BeginInvoke("SubmitBugReport", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The string reply is returned as it arrives, and it may be null.
            /// </summary>
            public string EndSubmitBugReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SubmitBugReport", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same single-object shape as SubmitBugReport, but uses the FeatureRequestDTO
            /// type and the SubmitFeatureRequest operation name.
            /// </summary>
            public System.IAsyncResult BeginSubmitFeatureRequest(GaldaBex.Schemas.FeatureRequestDTO request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((GaldaBex.Schemas.FeatureRequestDTO)(request));
                System.IAsyncResult _result = base.BeginInvoke("SubmitFeatureRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginSubmitFeatureRequest and returns the cast string.
            /// </summary>
            public string EndSubmitFeatureRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SubmitFeatureRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The event array is stored as one element of _args, so the operation receives it as a
            /// single array parameter rather than spreading the events out as separate arguments.
            /// An empty or null array is passed through without checks.
            /// </summary>
            public System.IAsyncResult BeginLogEvents(GaldaBex.Schemas.EventLogDTO[] eventLogEvents, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((GaldaBex.Schemas.EventLogDTO[])(eventLogEvents));
                System.IAsyncResult _result = base.BeginInvoke("LogEvents", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The bool reply is unboxed, so a null reply would throw here.
            /// </summary>
            public bool EndLogEvents(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("LogEvents", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three arguments: accountId at 0, accountUsername at 1 and roleName at 2. The two
            /// strings can be swapped without a type error.
            /// </summary>
            public System.IAsyncResult BeginIsUserInRole(int accountId, string accountUsername, string roleName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((int)(accountId));
                _args[1] = ((string)(accountUsername));
                _args[2] = ((string)(roleName));
                System.IAsyncResult _result = base.BeginInvoke("IsUserInRole", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginIsUserInRole and unboxes the bool.
            /// </summary>
            public bool EndIsUserInRole(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsUserInRole", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifies the account by id only, with roleName at index 1.
            /// </summary>
            public System.IAsyncResult BeginIsUserIdInRole(int accountId, string roleName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((int)(accountId));
                _args[1] = ((string)(roleName));
                System.IAsyncResult _result = base.BeginInvoke("IsUserIdInRole", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the unboxed bool for IsUserIdInRole.
            /// </summary>
            public bool EndIsUserIdInRole(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsUserIdInRole", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends both the id and the username, in the same first two slots as IsUserInRole.
            /// </summary>
            public System.IAsyncResult BeginGetRolesForUser(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((int)(accountId));
                _args[1] = ((string)(accountUsername));
                System.IAsyncResult _result = base.BeginInvoke("GetRolesForUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to string[]; a null reply stays null, and an empty array is also
            /// possible, so callers need to handle both.
            /// </summary>
            public string[] EndGetRolesForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetRolesForUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// An id-only variant with a single int argument.
            /// </summary>
            public System.IAsyncResult BeginGetRolesForUserId(int accountId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((int)(accountId));
                System.IAsyncResult _result = base.BeginInvoke("GetRolesForUserId", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginGetRolesForUserId and returns the cast string array.
            /// </summary>
            public string[] EndGetRolesForUserId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string[] _result = ((string[])(base.EndInvoke("GetRolesForUserId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Five arguments: userId at 0 and appId at 1 are adjacent ints, so swapping them goes
            /// unnoticed, and the three strings follow at indexes 2 to 4.
            /// </summary>
            public System.IAsyncResult BeginRegisterDeviceToken(int userId, int appId, string appIdentifier, string osVersion, string deviceToken, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = ((int)(userId));
                _args[1] = ((int)(appId));
                _args[2] = ((string)(appIdentifier));
                _args[3] = ((string)(osVersion));
                _args[4] = ((string)(deviceToken));
                System.IAsyncResult _result = base.BeginInvoke("RegisterDeviceToken", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// End returns nothing but still has to be called so that the call completes and any
            /// failure is raised.
            /// </summary>
            public void EndRegisterDeviceToken(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("RegisterDeviceToken", _args, result);
            }
            
            /// <summary>
            /// Seven arguments. The bool and the ints are boxed, and userIds is stored as a single
            /// array element at index 2, so all recipients travel in one parameter. badgeCount at 4
            /// and contentAvailable at 6 are both ints, so their positions matter.
            /// </summary>
            public System.IAsyncResult BeginSendPushNotification(string bundleId, bool isDeveloperMode, int[] userIds, string alertMessage, int badgeCount, string soundFile, int contentAvailable, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = ((string)(bundleId));
                _args[1] = ((bool)(isDeveloperMode));
                _args[2] = ((int[])(userIds));
                _args[3] = ((string)(alertMessage));
                _args[4] = ((int)(badgeCount));
                _args[5] = ((string)(soundFile));
                _args[6] = ((int)(contentAvailable));
                System.IAsyncResult _result = base.BeginInvoke("SendPushNotification", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the SendPushNotification call; failures appear only here.
            /// </summary>
            public void EndSendPushNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SendPushNotification", _args, result);
            }
            
            /// <summary>
            /// emailAddresses is one string at index 1, so any splitting into several addresses
            /// happens outside this method; affiliateId goes last at index 4.
            /// </summary>
            public System.IAsyncResult BeginReferFriends(int appId, string emailAddresses, string fromName, string fromAddress, int affiliateId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = ((int)(appId));
                _args[1] = ((string)(emailAddresses));
                _args[2] = ((string)(fromName));
                _args[3] = ((string)(fromAddress));
                _args[4] = ((int)(affiliateId));
                System.IAsyncResult _result = base.BeginInvoke("ReferFriends", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the ReferFriends call, and a failure surfaces here.
            /// </summary>
            public void EndReferFriends(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ReferFriends", _args, result);
            }
            
            /// <summary>
            /// XMLCode at index 0 and lastNewsID at index 1 are both ints, so reversing them
            /// compiles.
            /// </summary>
            public System.IAsyncResult BeginGetNews(int XMLCode, int lastNewsID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((int)(XMLCode));
                _args[1] = ((int)(lastNewsID));
                System.IAsyncResult _result = base.BeginInvoke("GetNews", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to an array of NewsDTO; null and empty replies pass through
            /// unchanged.
            /// </summary>
            public GaldaBex.Schemas.NewsDTO[] EndGetNews(System.IAsyncResult result) {
                object[] _args = new object[0];
                GaldaBex.Schemas.NewsDTO[] _result = ((GaldaBex.Schemas.NewsDTO[])(base.EndInvoke("GetNews", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Uses the same two-int layout as GetNews, with lastMsgID at index 1.
            /// </summary>
            public System.IAsyncResult BeginGetMessages(int XMLCode, int lastMsgID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((int)(XMLCode));
                _args[1] = ((int)(lastMsgID));
                System.IAsyncResult _result = base.BeginInvoke("GetMessages", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the MessageDTO array as cast from EndInvoke.
            /// </summary>
            public GaldaBex.Schemas.MessageDTO[] EndGetMessages(System.IAsyncResult result) {
                object[] _args = new object[0];
                GaldaBex.Schemas.MessageDTO[] _result = ((GaldaBex.Schemas.MessageDTO[])(base.EndInvoke("GetMessages", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four arguments: currentSubscription at 2 and newSubscription at 3 are both ints, so
            /// the order between old and new has to be kept by the caller.
            /// </summary>
            public System.IAsyncResult BeginUpgradeSubscription(int accountId, string accountUsername, int currentSubscription, int newSubscription, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((int)(accountId));
                _args[1] = ((string)(accountUsername));
                _args[2] = ((int)(currentSubscription));
                _args[3] = ((int)(newSubscription));
                System.IAsyncResult _result = base.BeginInvoke("UpgradeSubscription", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the bool result of UpgradeSubscription.
            /// </summary>
            public bool EndUpgradeSubscription(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpgradeSubscription", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Has the same four-slot layout as GetAuthToken: accountId, accountUsername, appId and
            /// appVersion, with appVersion sent as an int.
            /// </summary>
            public System.IAsyncResult BeginSendEULA(int accountId, string accountUsername, int appId, int appVersion, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((int)(accountId));
                _args[1] = ((string)(accountUsername));
                _args[2] = ((int)(appId));
                _args[3] = ((int)(appVersion));
                System.IAsyncResult _result = base.BeginInvoke("SendEULA", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SendEULA; since nothing is returned, this call only reports completion or
            /// failure.
            /// </summary>
            public void EndSendEULA(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SendEULA", _args, result);
            }
            
            /// <summary>
            /// Its argument order and types match SendEULA, so only the operation name tells the
            /// two requests apart.
            /// </summary>
            public System.IAsyncResult BeginGetAuthToken(int accountId, string accountUsername, int appId, int appVersion, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((int)(accountId));
                _args[1] = ((string)(accountUsername));
                _args[2] = ((int)(appId));
                _args[3] = ((int)(appVersion));
                System.IAsyncResult _result = base.BeginInvoke("GetAuthToken", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// A null token reply stays null through the string cast.
            /// </summary>
            public string EndGetAuthToken(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetAuthToken", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the url as the only argument, unchanged.
            /// </summary>
            public System.IAsyncResult BeginGetPageSource(string url, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((string)(url));
                System.IAsyncResult _result = base.BeginInvoke("GetPageSource", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the reply as raw bytes, and this method does no text decoding on them.
            /// </summary>
            public byte[] EndGetPageSource(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetPageSource", _args, result)));
                return _result;
            }
        }
    }
}
}
