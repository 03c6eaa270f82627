namespace GaldaBex.Services
{
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    public partial class JALTANIAServices {
        
        public partial class JALTANIAServiceClient : System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>, JALTANIAServices.IAPDLService {
            private partial class JALTANIAServiceClientChannel : ChannelBase<JALTANIAServices.IAPDLService>, JALTANIAServices.IAPDLService {
                /// <param name="result">The result returned from the corresponding call to BeginGetAppCommands.</param>
                public string[] EndGetAppCommands(System.IAsyncResult result) {
                    // End methods pass an empty argument array because every operation here has
                    // only inputs; EndInvoke would fill this array with out or ref values, and
                    // none exist, so its length must stay zero unless the contract gains such
                    // parameters.
                    object[] _args = new object[0];
                    // The operation name must match the one given to BeginInvoke exactly;
                    // EndInvoke uses it to find the reply format, and a mismatch fails at run
                    // time, not at compile time.
                    return ((string[])(base.EndInvoke("GetAppCommands", _args, result)));
                }
                
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginGetReportCatalog(System.AsyncCallback callback, object asyncState) {
                    // GetReportCatalog takes no inputs, so the argument array is empty; the
                    // request still goes through the same channel as every other call.
                    object[] _args = new object[0];
                    // The returned IAsyncResult is the only handle to this call; the caller must
                    // pass it unchanged to EndGetReportCatalog to get the catalog or the fault.
                    return base.BeginInvoke("GetReportCatalog", _args, callback, asyncState);
                }

                /// <param name="result">The result returned from the corresponding call to BeginGetReportCatalog.</param>
                public JALTANIA.Data.DataContracts.ReportCatalog EndGetReportCatalog(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    // The cast assumes the reply was read as a ReportCatalog; if the contract's
                    // return type changes and this cast does not, the call throws
                    // InvalidCastException after the reply has already arrived.
                    return ((JALTANIA.Data.DataContracts.ReportCatalog)(base.EndInvoke("GetReportCatalog", _args, result)));
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="reportId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="meta">A parameter of type string order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginGetReport(int userId, int reportId, string meta, System.AsyncCallback callback, object asyncState) {
                    // The order of the entries must match the parameter order of GetReport in the
                    // service contract, since BeginInvoke maps them by position, not by name;
                    // swapping userId and reportId would still compile because both are int, but
                    // would send the wrong values.
                    object[] _args = new object[3];
                    _args[0] = userId;
                    _args[1] = reportId;
                    _args[2] = meta;
                    // Any fault from the service is not raised here; it appears only when
                    // EndGetReport is called with this result.
                    return base.BeginInvoke("GetReport", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginGetReport.</param>
                public byte[] EndGetReport(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    // The report comes back as raw bytes; a null reply gives a null array, so
                    // callers should check for null before reading its length.
                    return ((byte[])(base.EndInvoke("GetReport", _args, result)));
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="binaryId">A parameter of type string order to be included in the result.</param>
                /// <param name="binaryItem">A parameter of type byte[] order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginUploadBinary(int userId, string binaryId, byte[] binaryItem, System.AsyncCallback callback, object asyncState) {
                    // binaryItem is placed into the argument array as the same array reference, so
                    // changing its contents before the message is written may change what gets
                    // sent.
                    object[] _args = new object[3];
                    _args[0] = userId;
                    _args[1] = binaryId;
                    _args[2] = binaryItem;
                    // The upload goes out as one message with the whole byte array, so the size
                    // allowed is set by the binding's message limits, not by this method.
                    return base.BeginInvoke("UploadBinary", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginUploadBinary.</param>
                public bool EndUploadBinary(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    // The cast to bool unboxes the reply; if EndInvoke returns null instead of a
                    // value, the unboxing throws NullReferenceException rather than giving false.
                    return ((bool)(base.EndInvoke("UploadBinary", _args, result)));
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="binaryId">A parameter of type string order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginDownloadBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState) {
                    // userId comes before binaryId in the array, matching the order in
                    // DownloadBinary's contract; the same two-slot order is used by StageBinary,
                    // RemoveStagedBinary and PickupBinary.
                    object[] _args = new object[2];
                    _args[0] = userId;
                    _args[1] = binaryId;
                    return base.BeginInvoke("DownloadBinary", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginDownloadBinary.</param>
                public byte[] EndDownloadBinary(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    // As with GetReport, the whole file comes back in one reply, so its size is
                    // bounded by the binding's receive limits.
                    return ((byte[])(base.EndInvoke("DownloadBinary", _args, result)));
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="binaryId">A parameter of type string order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginStageBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[2];
                    _args[0] = userId;
                    _args[1] = binaryId;
                    // StageBinary and DownloadBinary take the same inputs; they differ only in the
                    // operation name, which decides the server call.
                    return base.BeginInvoke("StageBinary", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginStageBinary.</param>
                public string EndStageBinary(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    // The string the service returns is passed on as it stands; this client does
                    // not check it or turn it into anything else.
                    return ((string)(base.EndInvoke("StageBinary", _args, result)));
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="binaryId">A parameter of type string order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginRemoveStagedBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[2];
                    _args[0] = userId;
                    _args[1] = binaryId;
                    return base.BeginInvoke("RemoveStagedBinary", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginRemoveStagedBinary.</param>
                public void EndRemoveStagedBinary(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    // This is a one-way style reply with no value, but EndInvoke must still be
                    // called: it finishes the call and throws any fault the service sent back,
                    // which would otherwise go unnoticed.
                    base.EndInvoke("RemoveStagedBinary", _args, result);
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="binaryId">A parameter of type string order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginPickupBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[2];
                    _args[0] = userId;
                    _args[1] = binaryId;
                    return base.BeginInvoke("PickupBinary", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginPickupBinary.</param>
                public void EndPickupBinary(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    // As with RemoveStagedBinary, the call gives no return value, and calling
                    // EndPickupBinary is the only way to learn whether it failed.
                    base.EndInvoke("PickupBinary", _args, result);
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="start">A parameter of type System.DateTime order to be included in the result.</param>
                /// <param name="end">A parameter of type System.DateTime order to be included in the result.</param>
                /// <param name="byLeg">A parameter of type System.Boolean order to be included in the result.</param>
                /// <param name="includeDeadheads">A parameter of type System.Boolean order to be included in the result.</param>
                /// <param name="remarksCustomTemplate">A parameter of type string order to be included in the result.</param>
                /// <param name="exportInDomicile">A parameter of type bool order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginExport(int userId, System.DateTime start, System.DateTime end, bool byLeg, bool includeDeadheads, string remarksCustomTemplate, bool exportInDomicile, System.AsyncCallback callback, object asyncState) {
                    // Seven slots in contract order: userId, start, end, byLeg, includeDeadheads,
                    // remarksCustomTemplate, exportInDomicile. The three bool slots are easy to
                    // mix up because swapping them still compiles.
                    object[] _args = new object[7];
                    _args[0] = userId;
                    // start and end are sent as they are, with no check that start comes before
                    // end; any rule about the range is left to the service.
                    _args[1] = start;
                    // The Kind of these DateTime values (Local, Utc or Unspecified) is not changed
                    // here, so it travels as the caller set it.
                    _args[2] = end;
                    _args[3] = byLeg;
                    _args[4] = includeDeadheads;
                    _args[5] = remarksCustomTemplate;
                    _args[6] = exportInDomicile;
                    return base.BeginInvoke("Export", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginExport.</param>
                public GaldaBex.Schemas.JALTANIAExportDTO[] EndExport(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    // The reply is cast to an array of GaldaBex.Schemas.JALTANIAExportDTO, a type from
                    // a different namespace than the other data contracts, so both assemblies must
                    // be referenced for this to compile.
                    return ((GaldaBex.Schemas.JALTANIAExportDTO[])(base.EndInvoke("Export", _args, result)));
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="appVersion">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="airlineId">A parameter of type string order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginAircraftTypesForAirline(int userId, int appVersion, string airlineId, System.AsyncCallback callback, object asyncState) {
                    // appVersion is an int here; the Ex version of this call sends a
                    // System.Version in the same slot instead.
                    object[] _args = new object[3];
                    _args[0] = userId;
                    _args[1] = appVersion;
                    _args[2] = airlineId;
                    return base.BeginInvoke("AircraftTypesForAirline", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginAircraftTypesForAirline.</param>
                public string[] EndAircraftTypesForAirline(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    return ((string[])(base.EndInvoke("AircraftTypesForAirline", _args, result)));
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="appVersion">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="airlineId">A parameter of type string order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginAircraftTypesAndTailsForAirline(int userId, int appVersion, string airlineId, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[3];
                    _args[0] = userId;
                    _args[1] = appVersion;
                    _args[2] = airlineId;
                    return base.BeginInvoke("AircraftTypesAndTailsForAirline", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginAircraftTypesAndTailsForAirline.</param>
                public System.Collections.Generic.Dictionary<string, string[]> EndAircraftTypesAndTailsForAirline(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    // The reply is cast to a Dictionary that maps strings to string arrays; the
                    // cast fails if the service's reply is read as any other collection type.
                    return ((System.Collections.Generic.Dictionary<string, string[]>)(base.EndInvoke("AircraftTypesAndTailsForAirline", _args, result)));
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="appVersion">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="airlineId">A parameter of type string order to be included in the result.</param>
                /// <param name="position">A parameter of type string order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginOtherCrewMembers(int userId, int appVersion, string airlineId, string position, System.AsyncCallback callback, object asyncState) {
                    // position is a fourth slot added after airlineId; it is the only crew call
                    // that takes it, and it has to stay last so it matches the contract's order.
                    object[] _args = new object[4];
                    _args[0] = userId;
                    _args[1] = appVersion;
                    _args[2] = airlineId;
                    _args[3] = position;
                    return base.BeginInvoke("OtherCrewMembers", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginOtherCrewMembers.</param>
                public JALTANIA.Data.DataContracts.CrewDTO[] EndOtherCrewMembers(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    // OtherCrewMembers, CrewMembersForAirline and CrewMembersForAirlineEx all
                    // return the same CrewDTO array type, so a caller can treat their results the
                    // same way.
                    return ((JALTANIA.Data.DataContracts.CrewDTO[])(base.EndInvoke("OtherCrewMembers", _args, result)));
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="appVersion">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="airlineId">A parameter of type string order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginCrewMembersForAirline(int userId, int appVersion, string airlineId, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[3];
                    _args[0] = userId;
                    _args[1] = appVersion;
                    _args[2] = airlineId;
                    return base.BeginInvoke("CrewMembersForAirline", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginCrewMembersForAirline.</param>
                public JALTANIA.Data.DataContracts.CrewDTO[] EndCrewMembersForAirline(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    return ((JALTANIA.Data.DataContracts.CrewDTO[])(base.EndInvoke("CrewMembersForAirline", _args, result)));
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="appVersion">A parameter of type System.Version order to be included in the result.</param>
                /// <param name="airlineId">A parameter of type string order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginAircraftTypesAndTailsForAirlineEx(int userId, System.Version appVersion, string airlineId, System.AsyncCallback callback, object asyncState) {
                    // Same slots as AircraftTypesAndTailsForAirline, but slot 1 holds a
                    // System.Version object, which must be serializable by the channel for this
                    // call to be sent.
                    object[] _args = new object[3];
                    _args[0] = userId;
                    _args[1] = appVersion;
                    _args[2] = airlineId;
                    // The Ex name has to be kept separate from the non-Ex name; the two are
                    // different operations on the service even though their result types match.
                    return base.BeginInvoke("AircraftTypesAndTailsForAirlineEx", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginAircraftTypesAndTailsForAirlineEx.</param>
                public System.Collections.Generic.Dictionary<string, string[]> EndAircraftTypesAndTailsForAirlineEx(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    return ((System.Collections.Generic.Dictionary<string, string[]>)(base.EndInvoke("AircraftTypesAndTailsForAirlineEx", _args, result)));
                }
                
                /// <param name="userId">A parameter of type System.Int32 order to be included in the result.</param>
                /// <param name="appVersion">A parameter of type System.Version order to be included in the result.</param>
                /// <param name="airlineId">A parameter of type string order to be included in the result.</param>
                /// <param name="callback">The delegate that is called when the operation completes.</param>
                /// <param name="asyncState">An object that contains information about the asynchronous operation.</param>
                /// <returns>
                /// Any value returned by this method should be returned to the caller of the Begin method.
                /// </returns>
                public System.IAsyncResult BeginCrewMembersForAirlineEx(int userId, System.Version appVersion, string airlineId, System.AsyncCallback callback, object asyncState) {
                    // As with AircraftTypesAndTailsForAirlineEx, appVersion is a System.Version;
                    // passing null puts a null into slot 1 and sends it as it stands.
                    object[] _args = new object[3];
                    _args[0] = userId;
                    _args[1] = appVersion;
                    _args[2] = airlineId;
                    return base.BeginInvoke("CrewMembersForAirlineEx", _args, callback, asyncState);
                }
                
                /// <param name="result">The result returned from the corresponding call to BeginCrewMembersForAirlineEx.</param>
                public JALTANIA.Data.DataContracts.CrewDTO[] EndCrewMembersForAirlineEx(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    // The Ex crew call returns the same CrewDTO array as CrewMembersForAirline, so
                    // only the type of the version input tells the two calls apart.
                    return ((JALTANIA.Data.DataContracts.CrewDTO[])(base.EndInvoke("CrewMembersForAirlineEx", _args, result)));
                }
            }
        }
    }
}
