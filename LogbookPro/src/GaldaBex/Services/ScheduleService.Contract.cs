#pragma warning disable 1591

namespace GaldaBex.Services {
    
    public partial class ScheduleService {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.nc-software.com/apps/2013/01/", ConfigurationName="IScheduleService")]
        public interface IScheduleService {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripCount", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripCountResponse")]
            System.IAsyncResult BeginGetTripCount(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState);
            
            int EndGetTripCount(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetDataStatus", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetDataStatusResponse")]
            System.IAsyncResult BeginGetDataStatus(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState);
            
            AppServices.DataContracts.ScheduleDataStats EndGetDataStatus(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTrips", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripsResponse")]
            System.IAsyncResult BeginGetTrips(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetTrips(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripsDH", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripsDHResponse")]
            System.IAsyncResult BeginGetTripsDH(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetTripsDH(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripDS", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripDSResponse")]
            System.IAsyncResult BeginGetTripDS(int accountId, string accountUsername, bool deleteAfterGet, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetTripDS(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripDataSet" +
                "", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripDataSetRe" +
                "sponse")]
            System.IAsyncResult BeginGetTripDataSet(int accountId, string accountUsername, bool deleteAfterGet, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetTripDataSet(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/Purge", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/PurgeResponse")]
            System.IAsyncResult BeginPurge(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState);
            
            bool EndPurge(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/DeleteTrip", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/DeleteTripResponse")]
            System.IAsyncResult BeginDeleteTrip(int accountId, string accountUsername, string tripNumber, string tripStartDate, System.AsyncCallback callback, object asyncState);
            
            bool EndDeleteTrip(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/AddTrips", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/AddTripsResponse")]
            System.IAsyncResult BeginAddTrips(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, System.AsyncCallback callback, object asyncState);
            
            int EndAddTrips(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetFilterList" +
                "", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetFilterListRe" +
                "sponse")]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Version))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Utilities.Collation))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Utilities.TimeZoneModes))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AppServices.DataContracts.ScheduleDataStats))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.CustomTimeZone[]))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.CustomTimeZone))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.TripDTO[]))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.TripDTO))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.DayDTO[]))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.DayDTO))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.LegDTO[]))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.LegDTO))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.TripExportDTO[]))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.TripExportDTO))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.ChangeManifestDTO))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.CommitOperationDTO[]))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.CommitOperationDTO))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.ItemSummaryDTO))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.ItemSummaryDTO[]))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.CommitOperationType))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.CIOperationResult))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.ScraperMappingsDTO))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.ImportSessionLogDTO))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GaldaBex.Schemas.CIMetaData))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(byte[][]))]
            [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[][]))]
            System.IAsyncResult BeginGetFilterList(System.AsyncCallback callback, object asyncState);
            
            object[] EndGetFilterList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTimeZoneLis" +
                "t", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTimeZoneLis" +
                "tResponse")]
            System.IAsyncResult BeginGetTimeZoneList(System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.CustomTimeZone[] EndGetTimeZoneList(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/AddTripsEF", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/AddTripsEFResponse")]
            System.IAsyncResult BeginAddTripsEF(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, System.AsyncCallback callback, object asyncState);
            
            int EndAddTripsEF(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/AddAndGetTripsEF" +
                "", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/AddAndGetTripsE" +
                "FResponse")]
            System.IAsyncResult BeginAddAndGetTripsEF(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.TripDTO[] EndAddAndGetTripsEF(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/AddTripsEFEx", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/AddTripsEFExResponse")]
            System.IAsyncResult BeginAddTripsEFEx(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.AsyncCallback callback, object asyncState);
            
            int EndAddTripsEFEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/AddAndGetTripsEFEx" +
                "", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/AddAndGetTripsE" +
                "FExResponse")]
            System.IAsyncResult BeginAddAndGetTripsEFEx(int accountId, string accountUsername, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.TripDTO[] EndAddAndGetTripsEFEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripCountEF", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripCountEFResponse")]
            System.IAsyncResult BeginGetTripCountEF(int userId, System.AsyncCallback callback, object asyncState);
            
            int EndGetTripCountEF(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetAllTripsEF", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetAllTripsEFResponse")]
            System.IAsyncResult BeginGetAllTripsEF(int userId, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetAllTripsEF(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetAllTripsDT" +
                "O", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetAllTripsDT" +
                "OResponse")]
            System.IAsyncResult BeginGetAllTripsDTO(int userId, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.TripDTO[] EndGetAllTripsDTO(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/ExportTripsDTO", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/ExportTripsDTOResponse")]
            System.IAsyncResult BeginExportTripsDTO(int userId, GaldaBex.Utilities.Collation collation, bool includeDH, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.TripExportDTO[] EndExportTripsDTO(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripEF", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripEFResponse")]
            System.IAsyncResult BeginGetTripEF(int tripId, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetTripEF(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripDTO" +
                "", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetTripDTORes" +
                "ponse")]
            System.IAsyncResult BeginGetTripDTO(int tripId, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.TripDTO EndGetTripDTO(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/DeleteAllTr" +
                "ipsEF", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/DeleteAllTr" +
                "ipsEFResponse")]
            System.IAsyncResult BeginDeleteAllTripsEF(int userId, System.AsyncCallback callback, object asyncState);
            
            bool EndDeleteAllTripsEF(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/DeleteTripEF", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/DeleteTripEFResponse")]
            System.IAsyncResult BeginDeleteTripEF(int tripId, System.AsyncCallback callback, object asyncState);
            
            bool EndDeleteTripEF(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/ImportRawTrip", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/ImportRawTripResponse")]
            System.IAsyncResult BeginImportRawTrip(int userId, string filter, byte[] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.ChangeManifestDTO EndImportRawTrip(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetChangeManifes" +
                "t", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetChangeManifes" +
                "tResponse")]
            System.IAsyncResult BeginGetChangeManifest(int userId, string transactionId, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.ChangeManifestDTO EndGetChangeManifest(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/ProcessChange" +
                "Set", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/ProcessChange" +
                "SetResponse")]
            System.IAsyncResult BeginProcessChangeSet(int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, int serviceMode, bool disablePushNotification, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.CIOperationResult EndProcessChangeSet(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/EndSession", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/EndSessionResponse")]
            System.IAsyncResult BeginEndSession(int userId, System.AsyncCallback callback, object asyncState);
            
            bool EndEndSession(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/ImportRawTripEx" +
                "", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/ImportRawTripEx" +
                "Response")]
            System.IAsyncResult BeginImportRawTripEx(System.Version appVersion, int userId, string filter, byte[][] tripData, GaldaBex.Utilities.TimeZoneModes timeZoneMode, string timeZone, System.Nullable<System.DateTime> rangeStart, System.Nullable<System.DateTime> rangeEnd, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.ChangeManifestDTO EndImportRawTripEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetChangeManif" +
                "estEx", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetChangeManif" +
                "estExResponse")]
            System.IAsyncResult BeginGetChangeManifestEx(System.Version appVersion, int userId, string transactionId, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.ChangeManifestDTO EndGetChangeManifestEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/UpdateChange" +
                "Manifest", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/UpdateChange" +
                "ManifestResponse")]
            System.IAsyncResult BeginUpdateChangeManifest(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.ChangeManifestDTO EndUpdateChangeManifest(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/ProcessChange" +
                "SetEx", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/ProcessChange" +
                "SetExResponse")]
            System.IAsyncResult BeginProcessChangeSetEx(System.Version appVersion, int userId, GaldaBex.Schemas.ChangeManifestDTO changeManifest, int serviceMode, bool disablePushNotification, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.CIOperationResult EndProcessChangeSetEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/EndSessionEx" +
                "", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/EndSessionEx" +
                "Response")]
            System.IAsyncResult BeginEndSessionEx(System.Version appVersion, int userId, System.AsyncCallback callback, object asyncState);
            
            bool EndEndSessionEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetScraperMappi" +
                "ngs", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetScraperMappi" +
                "ngsResponse")]
            System.IAsyncResult BeginGetScraperMappings(int appId, int appVersion, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.ScraperMappingsDTO EndGetScraperMappings(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/SuggestedLoginU" +
                "rlForAirlineId", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/SuggestedLoginU" +
                "rlForAirlineIdResponse")]
            System.IAsyncResult BeginSuggestedLoginUrlForAirlineId(string airlineId, System.AsyncCallback callback, object asyncState);
            
            string EndSuggestedLoginUrlForAirlineId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/SuggestedSchedule" +
                "UrlForAirlineId", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/SuggestedSchedule" +
                "UrlForAirlineIdResponse")]
            System.IAsyncResult BeginSuggestedScheduleUrlForAirlineId(string airlineId, System.AsyncCallback callback, object asyncState);
            
            string EndSuggestedScheduleUrlForAirlineId(System.IAsyncResult result);

            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/SaveImportSess" +
                "ionLog", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/SaveImportSess" +
                "ionLogResponse")]
            System.IAsyncResult BeginSaveImportSessionLog(GaldaBex.Schemas.ImportSessionLogDTO importSessionLogDTO, System.AsyncCallback callback, object asyncState);
            
            void EndSaveImportSessionLog(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetCIMetaDa" +
                "ta", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IScheduleService/GetCIMetaDa" +
                "taResponse")]
            System.IAsyncResult BeginGetCIMetaData(int userId, string airlineId, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.CIMetaData EndGetCIMetaData(System.IAsyncResult result);
        }

        public partial class ScheduleServiceClient : System.ServiceModel.ClientBase<ScheduleService.IScheduleService>, ScheduleService.IScheduleService {
            private partial class ScheduleServiceClientChannel : System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.ChannelBase<ScheduleService.IScheduleService>, ScheduleService.IScheduleService {
                public System.IAsyncResult BeginSuggestedLoginUrlForAirlineId(string airlineId, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[1];
                    _args[0] = airlineId;
                    System.IAsyncResult _result = base.BeginInvoke("SuggestedLoginUrlForAirlineId", _args, callback, asyncState);
                    return _result;
                }
                
                public string EndSuggestedLoginUrlForAirlineId(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    string _result = ((string)(base.EndInvoke("SuggestedLoginUrlForAirlineId", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginSuggestedScheduleUrlForAirlineId(string airlineId, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[1];
                    _args[0] = airlineId;
                    System.IAsyncResult _result = base.BeginInvoke("SuggestedScheduleUrlForAirlineId", _args, callback, asyncState);
                    return _result;
                }

                public string EndSuggestedScheduleUrlForAirlineId(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    string _result = ((string)(base.EndInvoke("SuggestedScheduleUrlForAirlineId", _args, result)));
                    return _result;
                }

                public System.IAsyncResult BeginSaveImportSessionLog(GaldaBex.Schemas.ImportSessionLogDTO importSessionLogDTO, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[1];
                    _args[0] = importSessionLogDTO;
                    System.IAsyncResult _result = base.BeginInvoke("SaveImportSessionLog", _args, callback, asyncState);
                    return _result;
                }
                
                public void EndSaveImportSessionLog(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    base.EndInvoke("SaveImportSessionLog", _args, result);
                }
                
                public System.IAsyncResult BeginGetCIMetaData(int userId, string airlineId, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[2];
                    _args[0] = userId;
                    _args[1] = airlineId;
                    System.IAsyncResult _result = base.BeginInvoke("GetCIMetaData", _args, callback, asyncState);
                    return _result;
                }
                
                public GaldaBex.Schemas.CIMetaData EndGetCIMetaData(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    GaldaBex.Schemas.CIMetaData _result = ((GaldaBex.Schemas.CIMetaData)(base.EndInvoke("GetCIMetaData", _args, result)));
                    return _result;
                }
            }
        }
    }
}
#pragma warning restore 1591
