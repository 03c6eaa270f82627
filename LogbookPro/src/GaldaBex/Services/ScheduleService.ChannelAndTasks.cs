/*
 * Gives a WCF schedule service an asynchronous client. A nested channel class turns each Begin/End
 * method pair into a call on ChannelBase.BeginInvoke and EndInvoke, and the client class wraps
 * selected pairs as Task-returning methods through Task.Factory.FromAsync. Each Begin method boxes
 * its parameters into an object array in contract order and sends them with the operation name as
 * a string. The matching End method hands the IAsyncResult back under the same name and casts the
 * boxed reply to the declared return type. Callers must finish each Begin call with its own End,
 * once, passing the IAsyncResult that Begin returned.
 */
namespace GaldaBex.Services
{
    public partial class ScheduleService
    {
        public partial class ScheduleServiceClient : System.ServiceModel.ClientBase<ScheduleService.IScheduleService>, ScheduleService.IScheduleService
        {
            private partial class ScheduleServiceClientChannel : System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.ChannelBase<ScheduleService.IScheduleService>, ScheduleService.IScheduleService
            {
                /// <summary>
                /// Passes the owning client to ChannelBase, which uses it for every BeginInvoke and
                /// EndInvoke below; the channel keeps no fields of its own.
                /// </summary>
                public ScheduleServiceClientChannel(System.ServiceModel.ClientBase<ScheduleService.IScheduleService> client) :
                    base(client)
                {
                }

                /// <summary>
                /// Starts the GetTripCount call without blocking; the count comes back through
                /// EndGetTripCount, either when callback fires or when the caller waits on the
                /// returned IAsyncResult.
                /// </summary>
                public System.IAsyncResult BeginGetTripCount(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState)
                {
                    // Values are matched to the contract by position, not by name, so this order
                    // must follow the operation's parameter order: index 0 is accountId and index
                    // 1 is accountUsername.
                    object[] _args = new object[2];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    // The operation name is a plain string that is checked only at run time, so it
                    // must match the contract operation and the literal in EndGetTripCount
                    // exactly.
                    System.IAsyncResult _result = base.BeginInvoke("GetTripCount", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// Completes the call started by BeginGetTripCount, waiting if the reply has not
                /// arrived yet; any fault or communication error from the call surfaces here as an
                /// exception.
                /// </summary>
                public int EndGetTripCount(System.IAsyncResult result)
                {
                    // EndInvoke fills this array with out and ref values; GetTripCount declares
                    // none, so it is empty, as it is in every End method in this class.
                    object[] _args = new object[0];
                    // The reply arrives boxed, so this cast unboxes it: a reply of another type
                    // throws InvalidCastException, and a null reply throws NullReferenceException.
                    int _result = ((int)(base.EndInvoke("GetTripCount", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Takes the same two arguments as BeginGetTripCount, but the reply is a
                /// ScheduleDataStats object rather than a count.
                /// </summary>
                public System.IAsyncResult BeginGetDataStatus(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[2];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    System.IAsyncResult _result = base.BeginInvoke("GetDataStatus", _args, callback, asyncState);
                    return _result;
                }

                public AppServices.DataContracts.ScheduleDataStats EndGetDataStatus(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // This is a reference-type cast, so a null reply passes through as null and
                    // callers must check for it.
                    AppServices.DataContracts.ScheduleDataStats _result = ((AppServices.DataContracts.ScheduleDataStats)(base.EndInvoke("GetDataStatus", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Adds a Collation enum as a third argument; it is boxed into the array after the
                /// account fields.
                /// </summary>
                public System.IAsyncResult BeginGetTrips(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[3];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = collation;
                    System.IAsyncResult _result = base.BeginInvoke("GetTrips", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// Returns the trips as raw bytes; nothing here parses them, so their format is
                /// fixed by the service and its callers.
                /// </summary>
                public byte[] EndGetTrips(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetTrips", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Takes the same arguments and returns the same byte-array shape as BeginGetTrips,
                /// but sends them to the separate GetTripsDH operation.
                /// </summary>
                public System.IAsyncResult BeginGetTripsDH(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[3];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = collation;
                    System.IAsyncResult _result = base.BeginInvoke("GetTripsDH", _args, callback, asyncState);
                    return _result;
                }

                public byte[] EndGetTripsDH(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetTripsDH", _args, result)));
                    return _result;
                }

                /// <summary>
                /// deleteAfterGet is boxed as a bool and sent unchanged in position 2; no code on
                /// this side acts on it.
                /// </summary>
                public System.IAsyncResult BeginGetTripDS(int accountId, string accountUsername, bool deleteAfterGet, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[3];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = deleteAfterGet;
                    System.IAsyncResult _result = base.BeginInvoke("GetTripDS", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// Unboxes nothing: the reply is a byte array, and a null reply stays null.
                /// </summary>
                public byte[] EndGetTripDS(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetTripDS", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Has the same argument list as BeginGetTripDS; only the operation string differs,
                /// so swapping the two literals would quietly call the other operation.
                /// </summary>
                public System.IAsyncResult BeginGetTripDataSet(int accountId, string accountUsername, bool deleteAfterGet, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[3];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = deleteAfterGet;
                    System.IAsyncResult _result = base.BeginInvoke("GetTripDataSet", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// The literal must match the one in BeginGetTripDataSet, or EndInvoke cannot pair
                /// this result with its call.
                /// </summary>
                public byte[] EndGetTripDataSet(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetTripDataSet", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Sends only the account identity; EndPurge hands back the service's bool reply
                /// unchanged.
                /// </summary>
                public System.IAsyncResult BeginPurge(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[2];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    System.IAsyncResult _result = base.BeginInvoke("Purge", _args, callback, asyncState);
                    return _result;
                }

                public bool EndPurge(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    // Unboxes the bool reply, so an absent reply or a reply of another type throws
                    // instead of returning false.
                    bool _result = ((bool)(base.EndInvoke("Purge", _args, result)));
                    return _result;
                }

                /// <summary>
                /// tripStartDate travels as a string, so any date formatting is up to the caller;
                /// it follows tripNumber in positions 2 and 3, after the two account fields.
                /// </summary>
                public System.IAsyncResult BeginDeleteTrip(int accountId, string accountUsername, string tripNumber, string tripStartDate, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[4];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = tripNumber;
                    _args[3] = tripStartDate;
                    System.IAsyncResult _result = base.BeginInvoke("DeleteTrip", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// Returns the service's bool for the delete; a false value is passed on as is, not
                /// turned into an exception.
                /// </summary>
                public bool EndDeleteTrip(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("DeleteTrip", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Sends five arguments in a fixed order: account id, username, filter, the raw
                /// trip bytes and a TimeZoneModes value.
                /// </summary>
                public System.IAsyncResult BeginAddTrips(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[5];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = filter;
                    _args[3] = tripData;
                    _args[4] = timeZoneMode;
                    System.IAsyncResult _result = base.BeginInvoke("AddTrips", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// Unboxes the int that AddTrips returns.
                /// </summary>
                public int EndAddTrips(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    int _result = ((int)(base.EndInvoke("AddTrips", _args, result)));
                    return _result;
                }

                /// <summary>
                /// GetFilterList takes no service arguments, so the array is empty and only
                /// callback and asyncState are passed on.
                /// </summary>
                public System.IAsyncResult BeginGetFilterList(System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[0];
                    System.IAsyncResult _result = base.BeginInvoke("GetFilterList", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// The reply is an untyped object array, so callers must cast each element
                /// themselves.
                /// </summary>
                public object[] EndGetFilterList(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    object[] _result = ((object[])(base.EndInvoke("GetFilterList", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetTimeZoneList(System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[0];
                    System.IAsyncResult _result = base.BeginInvoke("GetTimeZoneList", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// The reply is cast to a CustomTimeZone array; GetTimeZoneListAsyncT exposes the
                /// same result as a Task.
                /// </summary>
                public GaldaBex.Schemas.CustomTimeZone[] EndGetTimeZoneList(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.CustomTimeZone[] _result = ((GaldaBex.Schemas.CustomTimeZone[])(base.EndInvoke("GetTimeZoneList", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Sends the same five arguments as BeginAddTrips, but to the AddTripsEF operation.
                /// </summary>
                public System.IAsyncResult BeginAddTripsEF(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[5];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = filter;
                    _args[3] = tripData;
                    _args[4] = timeZoneMode;
                    System.IAsyncResult _result = base.BeginInvoke("AddTripsEF", _args, callback, asyncState);
                    return _result;
                }

                public int EndAddTripsEF(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    int _result = ((int)(base.EndInvoke("AddTripsEF", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Takes the AddTripsEF arguments, but EndAddAndGetTripsEF returns TripDTO objects
                /// instead of a count.
                /// </summary>
                public System.IAsyncResult BeginAddAndGetTripsEF(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[5];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = filter;
                    _args[3] = tripData;
                    _args[4] = timeZoneMode;
                    System.IAsyncResult _result = base.BeginInvoke("AddAndGetTripsEF", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// An empty array and a null reply are different results here, and callers may need
                /// to handle both.
                /// </summary>
                public GaldaBex.Schemas.TripDTO[] EndAddAndGetTripsEF(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.TripDTO[] _result = ((GaldaBex.Schemas.TripDTO[])(base.EndInvoke("AddAndGetTripsEF", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Adds a sixth argument, the timeZone string, to the BeginAddTripsEF layout; it
                /// goes last, so the first five positions keep their meaning.
                /// </summary>
                public System.IAsyncResult BeginAddTripsEFEx(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[6];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = filter;
                    _args[3] = tripData;
                    _args[4] = timeZoneMode;
                    _args[5] = timeZone;
                    System.IAsyncResult _result = base.BeginInvoke("AddTripsEFEx", _args, callback, asyncState);
                    return _result;
                }

                public int EndAddTripsEFEx(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    int _result = ((int)(base.EndInvoke("AddTripsEFEx", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Uses the same six-argument layout as BeginAddTripsEFEx; the reply is a TripDTO
                /// array.
                /// </summary>
                public System.IAsyncResult BeginAddAndGetTripsEFEx(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[6];
                    _args[0] = accountId;
                    _args[1] = accountUsername;
                    _args[2] = filter;
                    _args[3] = tripData;
                    _args[4] = timeZoneMode;
                    _args[5] = timeZone;
                    System.IAsyncResult _result = base.BeginInvoke("AddAndGetTripsEFEx", _args, callback, asyncState);
                    return _result;
                }

                public GaldaBex.Schemas.TripDTO[] EndAddAndGetTripsEFEx(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.TripDTO[] _result = ((GaldaBex.Schemas.TripDTO[])(base.EndInvoke("AddAndGetTripsEFEx", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Identifies the user by a single int userId rather than the accountId and
                /// accountUsername pair used by the operations above.
                /// </summary>
                public System.IAsyncResult BeginGetTripCountEF(int userId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    _args[0] = userId;
                    System.IAsyncResult _result = base.BeginInvoke("GetTripCountEF", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// Unboxes the int count; a null reply throws NullReferenceException rather than
                /// yielding zero.
                /// </summary>
                public int EndGetTripCountEF(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    int _result = ((int)(base.EndInvoke("GetTripCountEF", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Returns all of a user's trips as raw bytes; BeginGetAllTripsDTO asks the
                /// separate GetAllTripsDTO operation for typed TripDTO objects instead.
                /// </summary>
                public System.IAsyncResult BeginGetAllTripsEF(int userId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    _args[0] = userId;
                    System.IAsyncResult _result = base.BeginInvoke("GetAllTripsEF", _args, callback, asyncState);
                    return _result;
                }

                public byte[] EndGetAllTripsEF(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetAllTripsEF", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginGetAllTripsDTO(int userId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    _args[0] = userId;
                    System.IAsyncResult _result = base.BeginInvoke("GetAllTripsDTO", _args, callback, asyncState);
                    return _result;
                }

                public GaldaBex.Schemas.TripDTO[] EndGetAllTripsDTO(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.TripDTO[] _result = ((GaldaBex.Schemas.TripDTO[])(base.EndInvoke("GetAllTripsDTO", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Sends userId, collation and includeDH in that order; the reply is an array of
                /// TripExportDTO.
                /// </summary>
                public System.IAsyncResult BeginExportTripsDTO(int userId, GaldaBex.Utilities.Collation collation, bool includeDH, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[3];
                    _args[0] = userId;
                    _args[1] = collation;
                    _args[2] = includeDH;
                    System.IAsyncResult _result = base.BeginInvoke("ExportTripsDTO", _args, callback, asyncState);
                    return _result;
                }

                public GaldaBex.Schemas.TripExportDTO[] EndExportTripsDTO(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.TripExportDTO[] _result = ((GaldaBex.Schemas.TripExportDTO[])(base.EndInvoke("ExportTripsDTO", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Keys on a trip id, not a user id, and returns that trip as raw bytes.
                /// </summary>
                public System.IAsyncResult BeginGetTripEF(int tripId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    _args[0] = tripId;
                    System.IAsyncResult _result = base.BeginInvoke("GetTripEF", _args, callback, asyncState);
                    return _result;
                }

                public byte[] EndGetTripEF(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    byte[] _result = ((byte[])(base.EndInvoke("GetTripEF", _args, result)));
                    return _result;
                }

                /// <summary>
                /// GetTripDTOAsyncT passes this method straight to FromAsync, with tripId as its
                /// single argument.
                /// </summary>
                public System.IAsyncResult BeginGetTripDTO(int tripId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    _args[0] = tripId;
                    System.IAsyncResult _result = base.BeginInvoke("GetTripDTO", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// A null reply stays null after this reference cast, so callers must check it.
                /// </summary>
                public GaldaBex.Schemas.TripDTO EndGetTripDTO(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.TripDTO _result = ((GaldaBex.Schemas.TripDTO)(base.EndInvoke("GetTripDTO", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Sends only userId; the bool reply from EndDeleteAllTripsEF is returned
                /// unchanged.
                /// </summary>
                public System.IAsyncResult BeginDeleteAllTripsEF(int userId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    _args[0] = userId;
                    System.IAsyncResult _result = base.BeginInvoke("DeleteAllTripsEF", _args, callback, asyncState);
                    return _result;
                }

                public bool EndDeleteAllTripsEF(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("DeleteAllTripsEF", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Deletes a single trip by its id; compare BeginDeleteAllTripsEF, which takes a
                /// user id.
                /// </summary>
                public System.IAsyncResult BeginDeleteTripEF(int tripId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    _args[0] = tripId;
                    System.IAsyncResult _result = base.BeginInvoke("DeleteTripEF", _args, callback, asyncState);
                    return _result;
                }

                public bool EndDeleteTripEF(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("DeleteTripEF", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Unlike BeginAddTripsEFEx, this sends no account username: userId, filter,
                /// tripData, timeZoneMode and timeZone fill positions 0 to 4. The reply is a
                /// ChangeManifestDTO rather than a count.
                /// </summary>
                public System.IAsyncResult BeginImportRawTrip(int userId, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[5];
                    _args[0] = userId;
                    _args[1] = filter;
                    _args[2] = tripData;
                    _args[3] = timeZoneMode;
                    _args[4] = timeZone;
                    System.IAsyncResult _result = base.BeginInvoke("ImportRawTrip", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// Returns the manifest object from the import; ProcessChangeSet and
                /// UpdateChangeManifest take a ChangeManifestDTO back as an argument.
                /// </summary>
                public GaldaBex.Schemas.ChangeManifestDTO EndImportRawTrip(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.ChangeManifestDTO _result = ((GaldaBex.Schemas.ChangeManifestDTO)(base.EndInvoke("ImportRawTrip", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Passes transactionId through as a string, unchanged; the reply is a
                /// ChangeManifestDTO.
                /// </summary>
                public System.IAsyncResult BeginGetChangeManifest(int userId, string transactionId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[2];
                    _args[0] = userId;
                    _args[1] = transactionId;
                    System.IAsyncResult _result = base.BeginInvoke("GetChangeManifest", _args, callback, asyncState);
                    return _result;
                }

                public GaldaBex.Schemas.ChangeManifestDTO EndGetChangeManifest(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.ChangeManifestDTO _result = ((GaldaBex.Schemas.ChangeManifestDTO)(base.EndInvoke("GetChangeManifest", _args, result)));
                    return _result;
                }

                /// <summary>
                /// serviceMode travels as an int. The typed wrappers below cast
                /// GaldaBex.Models.ServiceMode to int, so the enum's numeric values must agree with
                /// the service.
                /// </summary>
                public System.IAsyncResult BeginProcessChangeSet(int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, int serviceMode, bool disablePushNotification, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[4];
                    _args[0] = userId;
                    _args[1] = changeManifest;
                    _args[2] = serviceMode;
                    // disablePushNotification is the last service argument; the three-argument
                    // ProcessChangeSetAsyncT overload always sends false here.
                    _args[3] = disablePushNotification;
                    System.IAsyncResult _result = base.BeginInvoke("ProcessChangeSet", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// A null reply passes through the reference cast as null.
                /// </summary>
                public GaldaBex.Schemas.CIOperationResult EndProcessChangeSet(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.CIOperationResult _result = ((GaldaBex.Schemas.CIOperationResult)(base.EndInvoke("ProcessChangeSet", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Sends only userId. The End method is called EndEndSession because the operation
                /// itself is named EndSession.
                /// </summary>
                public System.IAsyncResult BeginEndSession(int userId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[1];
                    _args[0] = userId;
                    System.IAsyncResult _result = base.BeginInvoke("EndSession", _args, callback, asyncState);
                    return _result;
                }

                public bool EndEndSession(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("EndSession", _args, result)));
                    return _result;
                }

                /// <summary>
                /// This Ex form puts appVersion first and moves every other argument one place
                /// along. tripData is an array of byte arrays, so several payloads travel in one
                /// call. A rangeStart or rangeEnd with no value is boxed as a null reference in the
                /// array.
                /// </summary>
                public System.IAsyncResult BeginImportRawTripEx(System.Version appVersion, int userId, string filter, byte[][] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.Nullable<System.DateTime> rangeStart, System.Nullable<System.DateTime> rangeEnd, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[8];
                    _args[0] = appVersion;
                    _args[1] = userId;
                    _args[2] = filter;
                    _args[3] = tripData;
                    _args[4] = timeZoneMode;
                    _args[5] = timeZone;
                    _args[6] = rangeStart;
                    _args[7] = rangeEnd;
                    System.IAsyncResult _result = base.BeginInvoke("ImportRawTripEx", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// Its reply has the same type as EndImportRawTrip, but it is paired with the
                /// ImportRawTripEx literal, so a result from BeginImportRawTrip cannot be completed
                /// here.
                /// </summary>
                public GaldaBex.Schemas.ChangeManifestDTO EndImportRawTripEx(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.ChangeManifestDTO _result = ((GaldaBex.Schemas.ChangeManifestDTO)(base.EndInvoke("ImportRawTripEx", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Works like BeginGetChangeManifest, with appVersion added at index 0 and userId
                /// and transactionId moved to 1 and 2.
                /// </summary>
                public System.IAsyncResult BeginGetChangeManifestEx(System.Version appVersion, int userId, string transactionId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[3];
                    _args[0] = appVersion;
                    _args[1] = userId;
                    _args[2] = transactionId;
                    System.IAsyncResult _result = base.BeginInvoke("GetChangeManifestEx", _args, callback, asyncState);
                    return _result;
                }

                public GaldaBex.Schemas.ChangeManifestDTO EndGetChangeManifestEx(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.ChangeManifestDTO _result = ((GaldaBex.Schemas.ChangeManifestDTO)(base.EndInvoke("GetChangeManifestEx", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Sends a whole ChangeManifestDTO and gets one back; UpdateChangeManifesAsyncT
                /// wraps this pair as a Task.
                /// </summary>
                public System.IAsyncResult BeginUpdateChangeManifest(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[3];
                    _args[0] = appVersion;
                    _args[1] = userId;
                    _args[2] = changeManifest;
                    System.IAsyncResult _result = base.BeginInvoke("UpdateChangeManifest", _args, callback, asyncState);
                    return _result;
                }

                public GaldaBex.Schemas.ChangeManifestDTO EndUpdateChangeManifest(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.ChangeManifestDTO _result = ((GaldaBex.Schemas.ChangeManifestDTO)(base.EndInvoke("UpdateChangeManifest", _args, result)));
                    return _result;
                }

                /// <summary>
                /// ProcessChangeSet with appVersion first; serviceMode is again an int, which
                /// ProcessChangeSetExAsyncT casts from ServiceMode.
                /// </summary>
                public System.IAsyncResult BeginProcessChangeSetEx(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, int serviceMode, bool disablePushNotification, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[5];
                    _args[0] = appVersion;
                    _args[1] = userId;
                    _args[2] = changeManifest;
                    _args[3] = serviceMode;
                    _args[4] = disablePushNotification;
                    System.IAsyncResult _result = base.BeginInvoke("ProcessChangeSetEx", _args, callback, asyncState);
                    return _result;
                }

                /// <summary>
                /// The reply is cast to CIOperationResult; a null reply stays null.
                /// </summary>
                public GaldaBex.Schemas.CIOperationResult EndProcessChangeSetEx(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.CIOperationResult _result = ((GaldaBex.Schemas.CIOperationResult)(base.EndInvoke("ProcessChangeSetEx", _args, result)));
                    return _result;
                }

                /// <summary>
                /// Sends appVersion first, then userId.
                /// </summary>
                public System.IAsyncResult BeginEndSessionEx(System.Version appVersion, int userId, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[2];
                    _args[0] = appVersion;
                    _args[1] = userId;
                    System.IAsyncResult _result = base.BeginInvoke("EndSessionEx", _args, callback, asyncState);
                    return _result;
                }

                public bool EndEndSessionEx(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    bool _result = ((bool)(base.EndInvoke("EndSessionEx", _args, result)));
                    return _result;
                }

                /// <summary>
                /// appVersion here is an int, not the System.Version that the Ex operations take,
                /// so a Version value must be converted before it is passed.
                /// </summary>
                public System.IAsyncResult BeginGetScraperMappings(int appId, int appVersion, System.AsyncCallback callback, object asyncState)
                {
                    object[] _args = new object[2];
                    _args[0] = appId;
                    _args[1] = appVersion;
                    System.IAsyncResult _result = base.BeginInvoke("GetScraperMappings", _args, callback, asyncState);
                    return _result;
                }

                public GaldaBex.Schemas.ScraperMappingsDTO EndGetScraperMappings(System.IAsyncResult result)
                {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.ScraperMappingsDTO _result = ((GaldaBex.Schemas.ScraperMappingsDTO)(base.EndInvoke("GetScraperMappings", _args, result)));
                    return _result;
                }
            }

            /// <summary>
            /// Turns the Begin/End pair into a Task through FromAsync. The lambda captures the
            /// arguments, and FromAsync calls it at once to start BeginUpdateChangeManifest. When
            /// the call completes, EndUpdateChangeManifest runs, and its result or exception
            /// becomes the task's outcome. State is null because the lambda already holds
            /// everything it needs.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.ChangeManifestDTO> UpdateChangeManifesAsyncT(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest)
            {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.ChangeManifestDTO>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginUpdateChangeManifest(appVersion, userId, changeManifest, callback, asyncState),
                    base.Channel.EndUpdateChangeManifest,
                    null);
            }

            /// <summary>
            /// Casts serviceMode to its underlying int before sending, so a member whose numeric
            /// value is 2 goes out as 2. This overload always sends false for
            /// disablePushNotification.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.CIOperationResult> ProcessChangeSetAsyncT(int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, GaldaBex.Models.ServiceMode serviceMode)
            {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.CIOperationResult>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginProcessChangeSet(userId, changeManifest, (int)serviceMode, false, callback, asyncState),
                    base.Channel.EndProcessChangeSet,
                    null);
            }

            /// <summary>
            /// Works like the overload above, but the caller chooses disablePushNotification.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.CIOperationResult> ProcessChangeSetAsyncT(int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, GaldaBex.Models.ServiceMode serviceMode, bool disablePushNotification)
            {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.CIOperationResult>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginProcessChangeSet(userId, changeManifest, (int)serviceMode, disablePushNotification, callback, asyncState),
                    base.Channel.EndProcessChangeSet,
                    null);
            }

            /// <summary>
            /// Targets the Ex operation, so appVersion goes in front; serviceMode is cast to int,
            /// as in ProcessChangeSetAsyncT.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.CIOperationResult> ProcessChangeSetExAsyncT(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, GaldaBex.Models.ServiceMode serviceMode, bool disablePushNotification)
            {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.CIOperationResult>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginProcessChangeSetEx(appVersion, userId, changeManifest, (int)serviceMode, disablePushNotification, callback, asyncState),
                    base.Channel.EndProcessChangeSetEx,
                    null);
            }

            /// <summary>
            /// Passes appId and the int appVersion through unchanged; the task's result is the
            /// ScraperMappingsDTO from EndGetScraperMappings.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.ScraperMappingsDTO> GetScraperMappingsAsyncT(int appId, int appVersion)
            {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.ScraperMappingsDTO>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginGetScraperMappings(appId, appVersion, callback, asyncState),
                    base.Channel.EndGetScraperMappings,
                    null);
            }

            /// <summary>
            /// The task's result is the bool that EndEndSession returns, and any error from the
            /// call faults the task.
            /// </summary>
            public System.Threading.Tasks.Task<bool> EndSessionAsyncT(int userId)
            {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginEndSession(userId, callback, asyncState),
                    base.Channel.EndEndSession,
                    null);
            }

            /// <summary>
            /// Works like EndSessionAsyncT, but calls the Ex operation with appVersion first.
            /// </summary>
            public System.Threading.Tasks.Task<bool> EndSessionExAsyncT(System.Version appVersion, int userId)
            {
                return System.Threading.Tasks.Task<bool>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginEndSessionEx(appVersion, userId, callback, asyncState),
                    base.Channel.EndEndSessionEx,
                    null);
            }

            /// <summary>
            /// Returns a plain Task, so callers learn only whether the call completed or failed; no
            /// result is exposed.
            /// </summary>
            public System.Threading.Tasks.Task SaveImportSessionLogAsyncT(GaldaBex.Schemas.ImportSessionLogDTO importSessionLogDTO)
            {
                return System.Threading.Tasks.Task.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginSaveImportSessionLog(importSessionLogDTO, callback, asyncState),
                    base.Channel.EndSaveImportSessionLog,
                    null);
            }

            /// <summary>
            /// The task's result is the string that EndSuggestedLoginUrlForAirlineId returns for
            /// the given airlineId.
            /// </summary>
            public System.Threading.Tasks.Task<string> SuggestedLoginUrlForAirlineIdAsyncT(string airlineId)
            {
                return System.Threading.Tasks.Task<string>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginSuggestedLoginUrlForAirlineId(airlineId, callback, asyncState),
                    base.Channel.EndSuggestedLoginUrlForAirlineId,
                    null);
            }

            /// <summary>
            /// Works like SuggestedLoginUrlForAirlineIdAsyncT, but uses the schedule-URL operation
            /// pair.
            /// </summary>
            public System.Threading.Tasks.Task<string> SuggestedScheduleUrlForAirlineIdAsyncT(string airlineId)
            {
                return System.Threading.Tasks.Task<string>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginSuggestedScheduleUrlForAirlineId(airlineId, callback, asyncState),
                    base.Channel.EndSuggestedScheduleUrlForAirlineId,
                    null);
            }

            /// <summary>
            /// Uses the FromAsync overload that takes one argument: FromAsync calls
            /// BeginGetTripDTO(tripId, callback, null) itself, so no lambda is needed.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.TripDTO> GetTripDTOAsyncT(int tripId)
            {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.TripDTO>.Factory.FromAsync(
                    base.Channel.BeginGetTripDTO,
                    base.Channel.EndGetTripDTO,
                    tripId,
                    null);
            }

            /// <summary>
            /// Uses the same one-argument overload as GetTripDTOAsyncT, passing userId to
            /// BeginGetTripCountEF.
            /// </summary>
            public System.Threading.Tasks.Task<int> GetTripCountEFAsyncT(int userId)
            {
                return System.Threading.Tasks.Task<int>.Factory.FromAsync(
                    base.Channel.BeginGetTripCountEF,
                    base.Channel.EndGetTripCountEF,
                    userId,
                    null);
            }

            /// <summary>
            /// Needs a lambda because the FromAsync overloads that take arguments accept at most
            /// three, and this call has five service arguments.
            /// </summary>
            public System.Threading.Tasks.Task<int> AddTripsEFAsyncT(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode)
            {
                return System.Threading.Tasks.Task<int>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginAddTripsEF(accountId, accountUsername, filter, tripData, timeZoneMode, callback, asyncState),
                    base.Channel.EndAddTripsEF,
                    null);
            }

            /// <summary>
            /// customTimeZone is passed as the timeZone argument of BeginAddTripsEFEx, in the sixth
            /// position.
            /// </summary>
            public System.Threading.Tasks.Task<int> AddTripsEFExAsyncT(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string customTimeZone)
            {
                return System.Threading.Tasks.Task<int>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginAddTripsEFEx(accountId, accountUsername, filter, tripData, timeZoneMode, customTimeZone, callback, asyncState),
                    base.Channel.EndAddTripsEFEx,
                    null);
            }

            /// <summary>
            /// Works like AddTripsEFAsyncT, but the task's result is the TripDTO array rather than
            /// a count.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.TripDTO[]> AddAndGetTripsEFAsyncT(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode)
            {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.TripDTO[]>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginAddAndGetTripsEF(accountId, accountUsername, filter, tripData, timeZoneMode, callback, asyncState),
                    base.Channel.EndAddAndGetTripsEF,
                    null);
            }

            /// <summary>
            /// Combines the six-argument Ex layout with the TripDTO array reply; customTimeZone is
            /// passed as timeZone.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.TripDTO[]> AddAndGetTripsEFExAsyncT(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string customTimeZone)
            {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.TripDTO[]>.Factory.FromAsync(
                    (System.AsyncCallback callback, object asyncState) => base.Channel.BeginAddAndGetTripsEFEx(accountId, accountUsername, filter, tripData, timeZoneMode, customTimeZone, callback, asyncState),
                    base.Channel.EndAddAndGetTripsEFEx,
                    null);
            }

            /// <summary>
            /// BeginGetTimeZoneList already has the (callback, state) shape, so it is passed
            /// directly as the begin method, with null state.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.CustomTimeZone[]> GetTimeZoneListAsyncT()
            {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.CustomTimeZone[]>.Factory.FromAsync(
                    base.Channel.BeginGetTimeZoneList,
                    base.Channel.EndGetTimeZoneList,
                    null);
            }

            /// <summary>
            /// The two-argument FromAsync overload passes userId and airlineId, in that order, to
            /// BeginGetCIMetaData, followed by the callback and a null state.
            /// </summary>
            public System.Threading.Tasks.Task<GaldaBex.Schemas.CIMetaData> GetCIMetaDataAsyncT(int userId, string airlineId)
            {
                return System.Threading.Tasks.Task<GaldaBex.Schemas.CIMetaData>.Factory.FromAsync(
                    base.Channel.BeginGetCIMetaData,
                    base.Channel.EndGetCIMetaData,
                    userId,
                    airlineId,
                    null);
            }
        }
    }
}
