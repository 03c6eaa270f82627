/*
 * Exposes the service's operations as Tasks built on WCF's Begin/End asynchronous pattern. The
 * client's AsyncT methods hand a Begin method and its matching End method from Channel to
 * Task.Factory.FromAsync. That call starts the operation and, when the IAsyncResult completes,
 * calls the End method to give the task its result or its fault. The nested channel class
 * implements each Begin method by packing its parameters, in contract order, into an object array
 * and passing it to ChannelBase.BeginInvoke with the operation name. Each End method calls
 * EndInvoke with the same name and casts the returned object to the result type. The name strings
 * and argument positions are the only link to the contract, so a Begin/End pair must spell the
 * operation identically.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

namespace GaldaBex.Services;

public partial class JALTANIAServices
{
    /// <summary>
    /// Service client for WCF service
    /// </summary>
    public partial class JALTANIAServiceClient : ClientBase<IAPDLService>, IAPDLService
    {
        /// <summary>
        /// A lambda is used instead of passing BeginExecSQL directly. The operation takes four
        /// arguments, and the FromAsync overloads accept at most three before the state object. The
        /// lambda also supplies the fourth argument from a fixed string, so callers give only the
        /// account id, username and commands. EndExecSQL returns void, so the non-generic Task
        /// simply completes, or faults if EndInvoke throws.
        /// </summary>
        public System.Threading.Tasks.Task ExecSQLAsyncT(int accountId, string accountUsername, string[] commands) => Task.Factory.FromAsync((callback, asyncState) => Channel.BeginExecSQL(accountId, accountUsername, commands, "YOUR_COMMAND_PASSWORD", callback, asyncState), Channel.EndExecSQL, null);

        /// <summary>
        /// Three arguments fit the FromAsync overload that forwards them directly, in the order
        /// accountId, appVersion, parms. The trailing null becomes the asyncState that
        /// BeginGetAppCommands receives and hands on to BeginInvoke.
        /// </summary>
        public System.Threading.Tasks.Task<string[]> GetAppCommandsAsyncT(int accountId, int appVersion, string[] parms) => Task<string[]>.Factory.FromAsync(Channel.BeginGetAppCommands, Channel.EndGetAppCommands, accountId, appVersion, parms, null);

        /// <summary>
        /// The operation takes no request arguments, so the overload with only Begin, End and a
        /// state object is used. The task's result is whatever EndGetReportCatalog casts from the
        /// reply.
        /// </summary>
        public System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.ReportCatalog> GetReportCatalogAsyncT() => Task<JALTANIA.Data.DataContracts.ReportCatalog>.Factory.FromAsync(Channel.BeginGetReportCatalog, Channel.EndGetReportCatalog, null);

        /// <summary>
        /// The three arguments go to BeginGetReport as userId, reportId, meta. The report comes
        /// back as a raw byte array that this wrapper does not interpret.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> GetReportAsyncT(int userId, int reportId, string meta) => Task<byte[]>.Factory.FromAsync(Channel.BeginGetReport, Channel.EndGetReport, userId, reportId, meta, null);

        /// <summary>
        /// The bool the service returns becomes the task's result unchanged. A false reply
        /// completes the task normally with false; only an exception thrown from the End method
        /// leaves the task faulted.
        /// </summary>
        public System.Threading.Tasks.Task<bool> UploadBinaryAsyncT(int userId, string binaryId, byte[] binaryItem) => Task<bool>.Factory.FromAsync(Channel.BeginUploadBinary, Channel.EndUploadBinary, userId, binaryId, binaryItem, null);

        /// <summary>
        /// Two arguments plus null state match the two-argument FromAsync overload. The downloaded
        /// content is returned as the byte array from EndDownloadBinary.
        /// </summary>
        public System.Threading.Tasks.Task<byte[]> DownloadBinaryAsyncT(int userId, string binaryId) => Task<byte[]>.Factory.FromAsync(Channel.BeginDownloadBinary, Channel.EndDownloadBinary, userId, binaryId, null);

        /// <summary>
        /// The service's string reply to the staging request is the task's result; this wrapper
        /// does not inspect it.
        /// </summary>
        public System.Threading.Tasks.Task<string> StageBinaryAsyncT(int userId, string binaryId) => Task<string>.Factory.FromAsync(Channel.BeginStageBinary, Channel.EndStageBinary, userId, binaryId, null);

        /// <summary>
        /// EndRemoveStagedBinary returns nothing, so the non-generic FromAsync is used and the task
        /// carries only completion or failure.
        /// </summary>
        public System.Threading.Tasks.Task RemoveStagedBinaryAsyncT(int userId, string binaryId) => Task.Factory.FromAsync(Channel.BeginRemoveStagedBinary, Channel.EndRemoveStagedBinary, userId, binaryId, null);

        /// <summary>
        /// Same shape as the remove call: a userId and binaryId pair, with a void End, wrapped into
        /// a plain Task.
        /// </summary>
        public System.Threading.Tasks.Task PickupBinaryAsyncT(int userId, string binaryId) => Task.Factory.FromAsync(Channel.BeginPickupBinary, Channel.EndPickupBinary, userId, binaryId, null);

        /// <summary>
        /// The Obsolete attribute has its error flag set, so any C# source that calls this method
        /// fails to compile. The body still builds its Task through FromAsync like the other
        /// wrappers.
        /// </summary>
        [Obsolete("nonfunctional", true)]
        public System.Threading.Tasks.Task<string[]> AircraftTypesForAirlineAsyncT(int userId, int appVersion, string airlineId) => Task<string[]>.Factory.FromAsync(Channel.BeginAircraftTypesForAirline, Channel.EndAircraftTypesForAirline, userId, appVersion, airlineId, null);

        /// <summary>
        /// Calls to this method are compile errors because of the attribute's error flag. The named
        /// replacement takes appVersion as a System.Version rather than an int but returns the same
        /// dictionary type.
        /// </summary>
        [Obsolete("use AircraftTypesAndTailsForAirlineExAsyncT", true)]
        public System.Threading.Tasks.Task<Dictionary<string, string[]>> AircraftTypesAndTailsForAirlineAsyncT(int userId, int appVersion, string airlineId) => Task<Dictionary<string, string[]>>.Factory.FromAsync(Channel.BeginAircraftTypesAndTailsForAirline, Channel.EndAircraftTypesAndTailsForAirline, userId, appVersion, airlineId, null);

        /// <summary>
        /// Four arguments exceed what the FromAsync argument overloads accept, so a lambda forwards
        /// them to BeginOtherCrewMembers, as in the ExecSQL wrapper. The attribute's error flag
        /// makes any call a compile error.
        /// </summary>
        [Obsolete("nonfunctional", true)]
        public System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.CrewDTO[]> OtherCrewMembersAsyncT(int userId, int appVersion, string airlineId, string position) => Task.Factory.FromAsync<JALTANIA.Data.DataContracts.CrewDTO[]>((callback, asyncState) => Channel.BeginOtherCrewMembers(userId, appVersion, airlineId, position, callback, asyncState), Channel.EndOtherCrewMembers, null);

        /// <summary>
        /// Calls are compile errors because of the attribute's error flag. The replacement differs
        /// by passing appVersion as a System.Version instead of an int.
        /// </summary>
        [Obsolete("use CrewMembersForAirlineAsyncExT", true)]
        public System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.CrewDTO[]> CrewMembersForAirlineAsyncT(int userId, int appVersion, string airlineId) => Task<JALTANIA.Data.DataContracts.CrewDTO[]>.Factory.FromAsync(Channel.BeginCrewMembersForAirline, Channel.EndCrewMembersForAirline, userId, appVersion, airlineId, null);

        /// <summary>
        /// The Version object is forwarded to the service as-is, in the second argument position.
        /// The reply maps strings to string arrays, and the task's result is that dictionary as
        /// EndAircraftTypesAndTailsForAirlineEx casts it.
        /// </summary>
        public System.Threading.Tasks.Task<Dictionary<string, string[]>> AircraftTypesAndTailsForAirlineExAsyncT(int userId, Version appVersion, string airlineId) => Task<Dictionary<string, string[]>>.Factory.FromAsync(Channel.BeginAircraftTypesAndTailsForAirlineEx, Channel.EndAircraftTypesAndTailsForAirlineEx, userId, appVersion, airlineId, null);

        /// <summary>
        /// Three arguments, including the System.Version, fit the three-argument FromAsync
        /// overload. The crew array from EndCrewMembersForAirlineEx becomes the task's result.
        /// </summary>
        public System.Threading.Tasks.Task<JALTANIA.Data.DataContracts.CrewDTO[]> CrewMembersForAirlineExAsyncT(int userId, Version appVersion, string airlineId) => Task<JALTANIA.Data.DataContracts.CrewDTO[]>.Factory.FromAsync(Channel.BeginCrewMembersForAirlineEx, Channel.EndCrewMembersForAirlineEx, userId, appVersion, airlineId, null);

        private partial class JALTANIAServiceClientChannel : ChannelBase<IAPDLService>, IAPDLService
        {
            /// <summary>
            /// Passing the owning client to ChannelBase ties this channel to that client, so every
            /// BeginInvoke and EndInvoke below goes through the client's configured endpoint and
            /// binding.
            /// </summary>
            public JALTANIAServiceClientChannel(ClientBase<IAPDLService> client) :
                    base(client)
            {
            }

            /// <summary>
            /// Starts the operation named by the string; the returned IAsyncResult must later be
            /// passed to EndDontUseThisMethod to collect the reply or the fault.
            /// </summary>
            public IAsyncResult BeginDontUseThisMethod(int accountId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = accountId;
                // BeginInvoke sends the array's elements in index order. Positions must therefore
                // match the parameter order of the operation on the service side; only the
                // operation name string identifies which operation is called.
                IAsyncResult _result = this.BeginInvoke("DontUseThisMethod", _args, callback, asyncState);
                return _result;
            }

            public JALTANIA.Data.DataContracts.JALTANIASyncResponse EndDontUseThisMethod(IAsyncResult result)
            {
                // The array passed to EndInvoke receives out and ref values. This operation has
                // none, so it has length zero, as in every End method here.
                object[] _args = new object[0];
                // EndInvoke returns the reply as object. The cast to the response contract type
                // throws if the reply is some other type; a null reply passes through as null.
                JALTANIA.Data.DataContracts.JALTANIASyncResponse _result = ((JALTANIA.Data.DataContracts.JALTANIASyncResponse)(this.EndInvoke("DontUseThisMethod", _args, result)));
                return _result;
            }

            /// <summary>
            /// Eight request values fill slots 0 to 7. The later sync variants keep these same
            /// eight values at the same indices and append their extra fields after them.
            /// </summary>
            public IAsyncResult BeginSync(int accountId, string accountUsername, byte[] syncData, DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[8];
                _args[0] = accountId;
                _args[1] = accountUsername;
                _args[2] = syncData;
                _args[3] = lastSyncDateUtc;
                _args[4] = appVersion;
                _args[5] = deviceName;
                _args[6] = misc;
                _args[7] = modelVersion;
                IAsyncResult _result = this.BeginInvoke("Sync", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the reply bytes. A null reply casts to a null byte array rather than
            /// throwing, so callers must allow for null.
            /// </summary>
            public byte[] EndSync(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("Sync", _args, result)));
                return _result;
            }

            /// <summary>
            /// Nine slots: the eight values of BeginSync in the same positions, plus deviceToken
            /// appended at index 8.
            /// </summary>
            public IAsyncResult BeginSyncEx(int accountId, string accountUsername, byte[] syncData, DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[9];
                _args[0] = accountId;
                _args[1] = accountUsername;
                _args[2] = syncData;
                _args[3] = lastSyncDateUtc;
                _args[4] = appVersion;
                _args[5] = deviceName;
                _args[6] = misc;
                _args[7] = modelVersion;
                _args[8] = deviceToken;
                // The operation name differs from BeginSync, so the service treats this as a
                // separate operation even though the first eight arguments line up.
                IAsyncResult _result = this.BeginInvoke("SyncEx", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// EndInvoke must be called with "SyncEx", the same name that was passed to BeginInvoke
            /// for this IAsyncResult.
            /// </summary>
            public byte[] EndSyncEx(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("SyncEx", _args, result)));
                return _result;
            }

            /// <summary>
            /// Eleven slots: the nine of BeginSyncEx, then appId at index 9 and hwCode at index 10.
            /// For example, an appId of 3 is boxed into slot 9.
            /// </summary>
            public IAsyncResult BeginSynchronize(int accountId, string accountUsername, byte[] syncData, DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[11];
                _args[0] = accountId;
                _args[1] = accountUsername;
                _args[2] = syncData;
                _args[3] = lastSyncDateUtc;
                _args[4] = appVersion;
                _args[5] = deviceName;
                _args[6] = misc;
                _args[7] = modelVersion;
                _args[8] = deviceToken;
                _args[9] = appId;
                _args[10] = hwCode;
                IAsyncResult _result = this.BeginInvoke("Synchronize", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The cast is the same as in the other sync End methods; the reply is raw bytes the
            /// caller must decode.
            /// </summary>
            public byte[] EndSynchronize(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("Synchronize", _args, result)));
                return _result;
            }

            /// <summary>
            /// Twelve slots: the eleven of BeginSynchronize, then devId appended at index 11.
            /// </summary>
            public IAsyncResult BeginSynchronizeEx(int accountId, string accountUsername, byte[] syncData, DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[12];
                _args[0] = accountId;
                _args[1] = accountUsername;
                _args[2] = syncData;
                _args[3] = lastSyncDateUtc;
                _args[4] = appVersion;
                _args[5] = deviceName;
                _args[6] = misc;
                _args[7] = modelVersion;
                _args[8] = deviceToken;
                _args[9] = appId;
                _args[10] = hwCode;
                _args[11] = devId;
                IAsyncResult _result = this.BeginInvoke("SynchronizeEx", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Uses "SynchronizeEx" to match its Begin call; a mismatched name here would not be
            /// caught by the compiler.
            /// </summary>
            public byte[] EndSynchronizeEx(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("SynchronizeEx", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fourteen slots: the twelve of BeginSynchronizeEx, then the two booleans isDev at
            /// index 12 and skipNotifications at index 13. Both are boxed into the object array.
            /// </summary>
            public IAsyncResult BeginSynchronizePN(int accountId, string accountUsername, byte[] syncData, DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, bool isDev, bool skipNotifications, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[14];
                _args[0] = accountId;
                _args[1] = accountUsername;
                _args[2] = syncData;
                _args[3] = lastSyncDateUtc;
                _args[4] = appVersion;
                _args[5] = deviceName;
                _args[6] = misc;
                _args[7] = modelVersion;
                _args[8] = deviceToken;
                _args[9] = appId;
                _args[10] = hwCode;
                _args[11] = devId;
                _args[12] = isDev;
                _args[13] = skipNotifications;
                IAsyncResult _result = this.BeginInvoke("SynchronizePN", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the SynchronizePN call and returns its reply bytes, or null if the reply
            /// is null.
            /// </summary>
            public byte[] EndSynchronizePN(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("SynchronizePN", _args, result)));
                return _result;
            }

            /// <summary>
            /// The parameter list and slot layout are identical to BeginSynchronizePN: fourteen
            /// slots, the booleans at 12 and 13. Only the operation name string differs, so that
            /// string alone decides which operation is invoked.
            /// </summary>
            public IAsyncResult BeginSyncB(int accountId, string accountUsername, byte[] syncData, DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, bool isDev, bool skipNotifications, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[14];
                _args[0] = accountId;
                _args[1] = accountUsername;
                _args[2] = syncData;
                _args[3] = lastSyncDateUtc;
                _args[4] = appVersion;
                _args[5] = deviceName;
                _args[6] = misc;
                _args[7] = modelVersion;
                _args[8] = deviceToken;
                _args[9] = appId;
                _args[10] = hwCode;
                _args[11] = devId;
                _args[12] = isDev;
                _args[13] = skipNotifications;
                IAsyncResult _result = this.BeginInvoke("SyncB", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Must be paired with an IAsyncResult from BeginSyncB, since EndInvoke is told the
            /// "SyncB" operation name.
            /// </summary>
            public byte[] EndSyncB(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("SyncB", _args, result)));
                return _result;
            }

            /// <summary>
            /// Nine slots in the BeginSyncEx layout, with pushData occupying slot 2 where the sync
            /// methods put syncData. Unlike the sync calls, the reply is a bool rather than bytes.
            /// </summary>
            public IAsyncResult BeginPushAll(int accountId, string accountUsername, byte[] pushData, DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[9];
                _args[0] = accountId;
                _args[1] = accountUsername;
                _args[2] = pushData;
                _args[3] = lastSyncDateUtc;
                _args[4] = appVersion;
                _args[5] = deviceName;
                _args[6] = misc;
                _args[7] = modelVersion;
                _args[8] = deviceToken;
                IAsyncResult _result = this.BeginInvoke("PushAll", _args, callback, asyncState);
                return _result;
            }

            public bool EndPushAll(IAsyncResult result)
            {
                object[] _args = new object[0];
                // The reply object is unboxed to bool. Unboxing requires the reply to actually be
                // a boxed bool, or the cast throws.
                bool _result = ((bool)(this.EndInvoke("PushAll", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three slots: accountId, accountUsername, then authCode at index 2.
            /// </summary>
            public IAsyncResult BeginPurgeForUserId(int accountId, string accountUsername, string authCode, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = accountId;
                _args[1] = accountUsername;
                _args[2] = authCode;
                IAsyncResult _result = this.BeginInvoke("PurgeForUserId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the service's bool reply for the purge request, unboxed from the EndInvoke
            /// result.
            /// </summary>
            public bool EndPurgeForUserId(IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("PurgeForUserId", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two string slots: uploadedFilename at 0 and binaryCatalogId at 1. Swapping them
            /// would still compile, since both are strings.
            /// </summary>
            public IAsyncResult BeginProcessUpload(string uploadedFilename, string binaryCatalogId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = uploadedFilename;
                _args[1] = binaryCatalogId;
                IAsyncResult _result = this.BeginInvoke("ProcessUpload", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to the transfer response contract type, and a null reply yields
            /// null.
            /// </summary>
            public JALTANIA.Data.DataContracts.BinaryTransferResponse EndProcessUpload(IAsyncResult result)
            {
                object[] _args = new object[0];
                JALTANIA.Data.DataContracts.BinaryTransferResponse _result = ((JALTANIA.Data.DataContracts.BinaryTransferResponse)(this.EndInvoke("ProcessUpload", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots: the ids the caller already holds at index 0 and the retrieval limit at
            /// index 1. The four radar-size Begin methods share this exact layout.
            /// </summary>
            public IAsyncResult BeginGetWeatherRadarAllSizes(int[] existingIds, int maxFilesToRetrieve, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = existingIds;
                _args[1] = maxFilesToRetrieve;
                IAsyncResult _result = this.BeginInvoke("GetWeatherRadarAllSizes", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is returned as raw bytes that this method does not decode.
            /// </summary>
            public byte[] EndGetWeatherRadarAllSizes(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("GetWeatherRadarAllSizes", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same two-slot layout as the all-sizes request; only the operation name chooses the
            /// size variant.
            /// </summary>
            public IAsyncResult BeginGetWeatherRadarLarge(int[] existingIds, int maxFilesToRetrieve, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = existingIds;
                _args[1] = maxFilesToRetrieve;
                IAsyncResult _result = this.BeginInvoke("GetWeatherRadarLarge", _args, callback, asyncState);
                return _result;
            }

            public byte[] EndGetWeatherRadarLarge(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("GetWeatherRadarLarge", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same layout again; the size variant is carried only in the operation name string.
            /// </summary>
            public IAsyncResult BeginGetWeatherRadar680x320(int[] existingIds, int maxFilesToRetrieve, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = existingIds;
                _args[1] = maxFilesToRetrieve;
                IAsyncResult _result = this.BeginInvoke("GetWeatherRadar680x320", _args, callback, asyncState);
                return _result;
            }

            public byte[] EndGetWeatherRadar680x320(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("GetWeatherRadar680x320", _args, result)));
                return _result;
            }

            /// <summary>
            /// Last of the four same-layout radar requests, again selected only by the operation
            /// name string.
            /// </summary>
            public IAsyncResult BeginGetWeatherRadar1360x640(int[] existingIds, int maxFilesToRetrieve, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = existingIds;
                _args[1] = maxFilesToRetrieve;
                IAsyncResult _result = this.BeginInvoke("GetWeatherRadar1360x640", _args, callback, asyncState);
                return _result;
            }

            public byte[] EndGetWeatherRadar1360x640(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("GetWeatherRadar1360x640", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three slots: maxId at 0, the WeatherRadarImageSize enum value boxed at 1, and
            /// maxFilesToRetrieve at 2. Here the size travels as data rather than in the operation
            /// name.
            /// </summary>
            public IAsyncResult BeginGetWeatherRadarImagesAfterId(int maxId, GaldaBex.Utilities.WeatherRadarImageSize imageSize, int maxFilesToRetrieve, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = maxId;
                _args[1] = imageSize;
                _args[2] = maxFilesToRetrieve;
                IAsyncResult _result = this.BeginInvoke("GetWeatherRadarImagesAfterId", _args, callback, asyncState);
                return _result;
            }

            public byte[] EndGetWeatherRadarImagesAfterId(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("GetWeatherRadarImagesAfterId", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots: the image id at 0 and the size enum at 1, selecting one image rather than
            /// a batch.
            /// </summary>
            public IAsyncResult BeginGetWeatherRadarImageForId(int id, GaldaBex.Utilities.WeatherRadarImageSize imageSize, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = id;
                _args[1] = imageSize;
                IAsyncResult _result = this.BeginInvoke("GetWeatherRadarImageForId", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the image reply as bytes; a null reply gives null.
            /// </summary>
            public byte[] EndGetWeatherRadarImageForId(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("GetWeatherRadarImageForId", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single userId slot; the reply is handled by EndGetEntitySyncState.
            /// </summary>
            public IAsyncResult BeginGetEntitySyncState(int userId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userId;
                IAsyncResult _result = this.BeginInvoke("GetEntitySyncState", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to the sync status contract type.
            /// </summary>
            public JALTANIA.Data.DataContracts.SyncStatus EndGetEntitySyncState(IAsyncResult result)
            {
                object[] _args = new object[0];
                JALTANIA.Data.DataContracts.SyncStatus _result = ((JALTANIA.Data.DataContracts.SyncStatus)(this.EndInvoke("GetEntitySyncState", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two int slots, userId then staffId. Both are ints, so swapping them would compile
            /// silently.
            /// </summary>
            public IAsyncResult BeginCopyToTestArea(int userId, int staffId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = userId;
                _args[1] = staffId;
                IAsyncResult _result = this.BeginInvoke("CopyToTestArea", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the service's bool reply, unboxed from the EndInvoke result.
            /// </summary>
            public bool EndCopyToTestArea(IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("CopyToTestArea", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single userId slot, the same pattern as the other per-user calls.
            /// </summary>
            public IAsyncResult BeginPurgeFromTestArea(int userId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userId;
                IAsyncResult _result = this.BeginInvoke("PurgeFromTestArea", _args, callback, asyncState);
                return _result;
            }

            public bool EndPurgeFromTestArea(IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("PurgeFromTestArea", _args, result)));
                return _result;
            }

            /// <summary>
            /// The reply is unboxed to bool by EndHasSupportDataForUser.
            /// </summary>
            public IAsyncResult BeginHasSupportDataForUser(int userId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userId;
                IAsyncResult _result = this.BeginInvoke("HasSupportDataForUser", _args, callback, asyncState);
                return _result;
            }

            public bool EndHasSupportDataForUser(IAsyncResult result)
            {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("HasSupportDataForUser", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single userId slot; the reply is a DateTime.
            /// </summary>
            public IAsyncResult BeginGetMaxLastUpdatedUtc(int userId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userId;
                IAsyncResult _result = this.BeginInvoke("GetMaxLastUpdatedUtc", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is unboxed to DateTime. Because DateTime is a value type, the reply must
            /// be a boxed DateTime for the cast to succeed.
            /// </summary>
            public DateTime EndGetMaxLastUpdatedUtc(IAsyncResult result)
            {
                object[] _args = new object[0];
                DateTime _result = ((DateTime)(this.EndInvoke("GetMaxLastUpdatedUtc", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same per-user shape as the last-updated query, distinguished only by its operation
            /// name.
            /// </summary>
            public IAsyncResult BeginGetMaxTimestampUtc(int userId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userId;
                IAsyncResult _result = this.BeginInvoke("GetMaxTimestampUtc", _args, callback, asyncState);
                return _result;
            }

            public DateTime EndGetMaxTimestampUtc(IAsyncResult result)
            {
                object[] _args = new object[0];
                DateTime _result = ((DateTime)(this.EndInvoke("GetMaxTimestampUtc", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single userId slot; the reply is unboxed to int in EndGetMinModelVersion.
            /// </summary>
            public IAsyncResult BeginGetMinModelVersion(int userId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userId;
                IAsyncResult _result = this.BeginInvoke("GetMinModelVersion", _args, callback, asyncState);
                return _result;
            }

            public int EndGetMinModelVersion(IAsyncResult result)
            {
                object[] _args = new object[0];
                int _result = ((int)(this.EndInvoke("GetMinModelVersion", _args, result)));
                return _result;
            }

            /// <summary>
            /// The mirror of the minimum-version request, with the same layout but a different
            /// operation name.
            /// </summary>
            public IAsyncResult BeginGetMaxModelVersion(int userId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userId;
                IAsyncResult _result = this.BeginInvoke("GetMaxModelVersion", _args, callback, asyncState);
                return _result;
            }

            public int EndGetMaxModelVersion(IAsyncResult result)
            {
                object[] _args = new object[0];
                int _result = ((int)(this.EndInvoke("GetMaxModelVersion", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes no request values, so a zero-length array is passed to BeginInvoke to mean no
            /// arguments.
            /// </summary>
            public IAsyncResult BeginGetGlobalSettings(AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                IAsyncResult _result = this.BeginInvoke("GetGlobalSettings", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is cast to an array of global setting contracts.
            /// </summary>
            public JALTANIA.Data.DataContracts.GlobalSettingDTO[] EndGetGlobalSettings(IAsyncResult result)
            {
                object[] _args = new object[0];
                JALTANIA.Data.DataContracts.GlobalSettingDTO[] _result = ((JALTANIA.Data.DataContracts.GlobalSettingDTO[])(this.EndInvoke("GetGlobalSettings", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single userId slot; the reply bytes come from EndGetMetaData.
            /// </summary>
            public IAsyncResult BeginGetMetaData(int userId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userId;
                IAsyncResult _result = this.BeginInvoke("GetMetaData", _args, callback, asyncState);
                return _result;
            }

            public byte[] EndGetMetaData(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("GetMetaData", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three slots: userId, then startDate at 1 and endDate at 2. Both dates are DateTime,
            /// so passing them in reverse order would compile and send a reversed range.
            /// </summary>
            public IAsyncResult BeginGetFlightActivity(int userId, DateTime startDate, DateTime endDate, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userId;
                _args[1] = startDate;
                _args[2] = endDate;
                IAsyncResult _result = this.BeginInvoke("GetFlightActivity", _args, callback, asyncState);
                return _result;
            }

            public byte[] EndGetFlightActivity(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("GetFlightActivity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same layout as GetMetaData, sent under a different operation name.
            /// </summary>
            public IAsyncResult BeginGetMetaDataB(int userId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userId;
                IAsyncResult _result = this.BeginInvoke("GetMetaDataB", _args, callback, asyncState);
                return _result;
            }

            public byte[] EndGetMetaDataB(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("GetMetaDataB", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same three-slot layout as GetFlightActivity, so the same date-order rule holds; only
            /// the operation name differs.
            /// </summary>
            public IAsyncResult BeginGetFlightActivityB(int userId, DateTime startDate, DateTime endDate, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = userId;
                _args[1] = startDate;
                _args[2] = endDate;
                IAsyncResult _result = this.BeginInvoke("GetFlightActivityB", _args, callback, asyncState);
                return _result;
            }

            public byte[] EndGetFlightActivityB(IAsyncResult result)
            {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(this.EndInvoke("GetFlightActivityB", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single userId slot; the reply is cast to the data inspection contract.
            /// </summary>
            public IAsyncResult BeginGetDataInspection(int userId, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = userId;
                IAsyncResult _result = this.BeginInvoke("GetDataInspection", _args, callback, asyncState);
                return _result;
            }

            public JALTANIA.Data.DataContracts.DataInspection EndGetDataInspection(IAsyncResult result)
            {
                object[] _args = new object[0];
                JALTANIA.Data.DataContracts.DataInspection _result = ((JALTANIA.Data.DataContracts.DataInspection)(this.EndInvoke("GetDataInspection", _args, result)));
                return _result;
            }

            /// <summary>
            /// The airport codes travel as one string array in slot 0, not as separate arguments.
            /// </summary>
            public IAsyncResult BeginGetTaxiTimeAverages(string[] airports, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = airports;
                IAsyncResult _result = this.BeginInvoke("GetTaxiTimeAverages", _args, callback, asyncState);
                return _result;
            }

            public JALTANIA.Data.DataContracts.TaxiTime[] EndGetTaxiTimeAverages(IAsyncResult result)
            {
                object[] _args = new object[0];
                JALTANIA.Data.DataContracts.TaxiTime[] _result = ((JALTANIA.Data.DataContracts.TaxiTime[])(this.EndInvoke("GetTaxiTimeAverages", _args, result)));
                return _result;
            }

            /// <summary>
            /// The whole flight DTO goes in slot 0. The reply is cast back to the same DTO type.
            /// </summary>
            public IAsyncResult BeginGetFlightInfo(GaldaBex.Schemas.FlightInfoDTO flight, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = flight;
                IAsyncResult _result = this.BeginInvoke("GetFlightInfo", _args, callback, asyncState);
                return _result;
            }

            public GaldaBex.Schemas.FlightInfoDTO EndGetFlightInfo(IAsyncResult result)
            {
                object[] _args = new object[0];
                GaldaBex.Schemas.FlightInfoDTO _result = ((GaldaBex.Schemas.FlightInfoDTO)(this.EndInvoke("GetFlightInfo", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends an array of flight DTOs in one call; the reply is an array of the same type.
            /// </summary>
            public IAsyncResult BeginGetFlightInfoMulti(GaldaBex.Schemas.FlightInfoDTO[] flights, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = flights;
                IAsyncResult _result = this.BeginInvoke("GetFlightInfoMulti", _args, callback, asyncState);
                return _result;
            }

            public GaldaBex.Schemas.FlightInfoDTO[] EndGetFlightInfoMulti(IAsyncResult result)
            {
                object[] _args = new object[0];
                GaldaBex.Schemas.FlightInfoDTO[] _result = ((GaldaBex.Schemas.FlightInfoDTO[])(this.EndInvoke("GetFlightInfoMulti", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots: the flight DTO at 0 and the nonStop flag boxed at 1.
            /// </summary>
            public IAsyncResult BeginGetCommuteToFlights(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = flight;
                _args[1] = nonStop;
                IAsyncResult _result = this.BeginInvoke("GetCommuteToFlights", _args, callback, asyncState);
                return _result;
            }

            public GaldaBex.Schemas.FlightInfoDTO[] EndGetCommuteToFlights(IAsyncResult result)
            {
                object[] _args = new object[0];
                GaldaBex.Schemas.FlightInfoDTO[] _result = ((GaldaBex.Schemas.FlightInfoDTO[])(this.EndInvoke("GetCommuteToFlights", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same layout as the commute-to request; only the operation name differs.
            /// </summary>
            public IAsyncResult BeginGetCommuteFromFlights(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = flight;
                _args[1] = nonStop;
                IAsyncResult _result = this.BeginInvoke("GetCommuteFromFlights", _args, callback, asyncState);
                return _result;
            }

            public GaldaBex.Schemas.FlightInfoDTO[] EndGetCommuteFromFlights(IAsyncResult result)
            {
                object[] _args = new object[0];
                GaldaBex.Schemas.FlightInfoDTO[] _result = ((GaldaBex.Schemas.FlightInfoDTO[])(this.EndInvoke("GetCommuteFromFlights", _args, result)));
                return _result;
            }

            /// <summary>
            /// Four slots. The fourth, p, is supplied by ExecSQLAsyncT rather than by its caller.
            /// </summary>
            public IAsyncResult BeginExecSQL(int accountId, string accountUsername, string[] commands, string p, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = accountId;
                _args[1] = accountUsername;
                _args[2] = commands;
                _args[3] = p;
                IAsyncResult _result = this.BeginInvoke("ExecSQL", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns nothing, but EndInvoke must still be called to finish the call and to throw
            /// any fault the operation produced.
            /// </summary>
            public void EndExecSQL(IAsyncResult result)
            {
                object[] _args = new object[0];
                this.EndInvoke("ExecSQL", _args, result);
            }

            /// <summary>
            /// Three slots: accountId, appVersion as an int, then parms at index 2. ExecSQLAsyncT
            /// and GetAppCommandsAsyncT start their calls through these Begin methods.
            /// </summary>
            public IAsyncResult BeginGetAppCommands(int accountId, int appVersion, string[] parms, AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = accountId;
                _args[1] = appVersion;
                _args[2] = parms;
                IAsyncResult _result = this.BeginInvoke("GetAppCommands", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
