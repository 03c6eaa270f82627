namespace GaldaBex.Services {
    
    public partial class JALTANIAServices {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IAPDLService", Namespace="http://webservices.nc-software.com/apps/2013/01/")]
        public interface IAPDLService {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/DontUseThisMethod" +
                "", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/DontUseThisMethodResponse" +
                "")]
            System.IAsyncResult BeginDontUseThisMethod(int accountId, System.AsyncCallback callback, object asyncState);
            
            JALTANIA.Data.DataContracts.JALTANIASyncResponse EndDontUseThisMethod(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/Sync", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/SyncResponse")]
            System.IAsyncResult BeginSync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, System.AsyncCallback callback, object asyncState);
            
            byte[] EndSync(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/SyncEx", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/SyncExResponse")]
            System.IAsyncResult BeginSyncEx(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, System.AsyncCallback callback, object asyncState);
            
            byte[] EndSyncEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/Synchronize", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/SynchronizeResponse")]
            System.IAsyncResult BeginSynchronize(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, System.AsyncCallback callback, object asyncState);
            
            byte[] EndSynchronize(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/SynchronizeEx", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/SynchronizeExResponse")]
            System.IAsyncResult BeginSynchronizeEx(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, System.AsyncCallback callback, object asyncState);
            
            byte[] EndSynchronizeEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/SynchronizePN", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/SynchronizePNResponse")]
            System.IAsyncResult BeginSynchronizePN(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, bool isDev, bool skipNotifications, System.AsyncCallback callback, object asyncState);
            
            byte[] EndSynchronizePN(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/SyncB", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/SyncBResponse")]
            System.IAsyncResult BeginSyncB(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, int appId, string hwCode, string devId, bool isDev, bool skipNotifications, System.AsyncCallback callback, object asyncState);
            
            byte[] EndSyncB(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/PushAll", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/PushAllResponse")]
            System.IAsyncResult BeginPushAll(int accountId, string accountUsername, byte[] pushData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, string deviceToken, System.AsyncCallback callback, object asyncState);
            
            bool EndPushAll(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/PurgeForUserId", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/PurgeForUserIdResponse")]
            System.IAsyncResult BeginPurgeForUserId(int accountId, string accountUsername, string authCode, System.AsyncCallback callback, object asyncState);
            
            bool EndPurgeForUserId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/ProcessUpload", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/ProcessUploadResponse")]
            System.IAsyncResult BeginProcessUpload(string uploadedFilename, string binaryCatalogId, System.AsyncCallback callback, object asyncState);
            
            JALTANIA.Data.DataContracts.BinaryTransferResponse EndProcessUpload(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadarAllSizes", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadarAllSizesRespo" +
                "nse")]
            System.IAsyncResult BeginGetWeatherRadarAllSizes(int[] existingIds, int maxFilesToRetrieve, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetWeatherRadarAllSizes(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadarLarge", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadarLargeResponse")]
            System.IAsyncResult BeginGetWeatherRadarLarge(int[] existingIds, int maxFilesToRetrieve, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetWeatherRadarLarge(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadar680x320", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadar680x320Re" +
                "sponse")]
            System.IAsyncResult BeginGetWeatherRadar680x320(int[] existingIds, int maxFilesToRetrieve, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetWeatherRadar680x320(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadar1360x640", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadar1360x64" +
                "0Response")]
            System.IAsyncResult BeginGetWeatherRadar1360x640(int[] existingIds, int maxFilesToRetrieve, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetWeatherRadar1360x640(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadarImages" +
                "AfterId", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadarImagesAfterIdRespo" +
                "nse")]
            System.IAsyncResult BeginGetWeatherRadarImagesAfterId(int maxId, GaldaBex.Utilities.WeatherRadarImageSize imageSize, int maxFilesToRetrieve, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetWeatherRadarImagesAfterId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadarImage" +
                "ForId", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetWeatherRadarImageForIdResponse" +
                "")]
            System.IAsyncResult BeginGetWeatherRadarImageForId(int id, GaldaBex.Utilities.WeatherRadarImageSize imageSize, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetWeatherRadarImageForId(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetEntitySyncState" +
                "", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetEntitySyncStateResponse")]
            System.IAsyncResult BeginGetEntitySyncState(int userId, System.AsyncCallback callback, object asyncState);
            
            JALTANIA.Data.DataContracts.SyncStatus EndGetEntitySyncState(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/CopyToTestArea", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/CopyToTestAreaResponse")]
            System.IAsyncResult BeginCopyToTestArea(int userId, int staffId, System.AsyncCallback callback, object asyncState);
            
            bool EndCopyToTestArea(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/PurgeFromTestArea", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/PurgeFromTestAreaResponse")]
            System.IAsyncResult BeginPurgeFromTestArea(int userId, System.AsyncCallback callback, object asyncState);
            
            bool EndPurgeFromTestArea(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/HasSupportDataForUser", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/HasSupportDataForUserResponse" +
                "")]
            System.IAsyncResult BeginHasSupportDataForUser(int userId, System.AsyncCallback callback, object asyncState);
            
            bool EndHasSupportDataForUser(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMaxLastUpdatedUtc", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMaxLastUpdatedUtcRespon" +
                "se")]
            System.IAsyncResult BeginGetMaxLastUpdatedUtc(int userId, System.AsyncCallback callback, object asyncState);
            
            System.DateTime EndGetMaxLastUpdatedUtc(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMaxTimestampUtc", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMaxTimestampUtcResponse" +
                "")]
            System.IAsyncResult BeginGetMaxTimestampUtc(int userId, System.AsyncCallback callback, object asyncState);
            
            System.DateTime EndGetMaxTimestampUtc(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMinModelVersion", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMinModelVersionResponse" +
                "")]
            System.IAsyncResult BeginGetMinModelVersion(int userId, System.AsyncCallback callback, object asyncState);
            
            int EndGetMinModelVersion(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMaxModelVersion", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMaxModelVersionResponse" +
                "")]
            System.IAsyncResult BeginGetMaxModelVersion(int userId, System.AsyncCallback callback, object asyncState);
            
            int EndGetMaxModelVersion(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetGlobalSettings", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetGlobalSettingsResponse" +
                "")]
            System.IAsyncResult BeginGetGlobalSettings(System.AsyncCallback callback, object asyncState);
            
            JALTANIA.Data.DataContracts.GlobalSettingDTO[] EndGetGlobalSettings(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMetaData", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMetaDataResponse")]
            System.IAsyncResult BeginGetMetaData(int userId, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetMetaData(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetFlightActivity", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetFlightActivityResponse" +
                "")]
            System.IAsyncResult BeginGetFlightActivity(int userId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetFlightActivity(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMetaDataB", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetMetaDataBResponse" +
                "")]
            System.IAsyncResult BeginGetMetaDataB(int userId, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetMetaDataB(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetFlightActivityB" +
                "", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetFlightActivityBResponse")]
            System.IAsyncResult BeginGetFlightActivityB(int userId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetFlightActivityB(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetDataInspection", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetDataInspectionResponse" +
                "")]
            System.IAsyncResult BeginGetDataInspection(int userId, System.AsyncCallback callback, object asyncState);
            
            JALTANIA.Data.DataContracts.DataInspection EndGetDataInspection(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetTaxiTimeAverages", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetTaxiTimeAveragesResponse" +
                "")]
            System.IAsyncResult BeginGetTaxiTimeAverages(string[] airports, System.AsyncCallback callback, object asyncState);
            
            JALTANIA.Data.DataContracts.TaxiTime[] EndGetTaxiTimeAverages(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetFlightInfo", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetFlightInfoResponse" +
                "")]
            System.IAsyncResult BeginGetFlightInfo(GaldaBex.Schemas.FlightInfoDTO flight, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.FlightInfoDTO EndGetFlightInfo(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetFlightInfoMulti" +
                "", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetFlightInfoMultiResponse")]
            System.IAsyncResult BeginGetFlightInfoMulti(GaldaBex.Schemas.FlightInfoDTO[] flights, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.FlightInfoDTO[] EndGetFlightInfoMulti(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetCommuteToFlight" +
                "s", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetCommuteToFlightsResponse")]
            System.IAsyncResult BeginGetCommuteToFlights(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.FlightInfoDTO[] EndGetCommuteToFlights(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetCommuteFromFlig" +
                "hts", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetCommuteFromFlightsResponse")]
            System.IAsyncResult BeginGetCommuteFromFlights(GaldaBex.Schemas.FlightInfoDTO flight, bool nonStop, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.FlightInfoDTO[] EndGetCommuteFromFlights(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/ExecSQL", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/ExecSQLResponse")]
            System.IAsyncResult BeginExecSQL(int accountId, string accountUsername, string[] commands, string p, System.AsyncCallback callback, object asyncState);
            
            void EndExecSQL(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetAppCommands", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetAppCommandsResponse")]
            System.IAsyncResult BeginGetAppCommands(int accountId, int appVersion, string[] parms, System.AsyncCallback callback, object asyncState);
            
            string[] EndGetAppCommands(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetReportCatalog", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetReportCatalogResponse" +
                "")]
            System.IAsyncResult BeginGetReportCatalog(System.AsyncCallback callback, object asyncState);
            
            JALTANIA.Data.DataContracts.ReportCatalog EndGetReportCatalog(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetReport", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/GetReportResponse")]
            System.IAsyncResult BeginGetReport(int userId, int reportId, string meta, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetReport(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/UploadBinary", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/UploadBinaryResponse" +
                "")]
            System.IAsyncResult BeginUploadBinary(int userId, string binaryId, byte[] binaryItem, System.AsyncCallback callback, object asyncState);
            
            bool EndUploadBinary(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/DownloadBinary", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/DownloadBinaryResponse" +
                "")]
            System.IAsyncResult BeginDownloadBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState);
            
            byte[] EndDownloadBinary(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/StageBinary", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/StageBinaryResponse" +
                "")]
            System.IAsyncResult BeginStageBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState);
            
            string EndStageBinary(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/RemoveStagedBinary", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/RemoveStagedBinaryRespo" +
                "nse")]
            System.IAsyncResult BeginRemoveStagedBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState);
            
            void EndRemoveStagedBinary(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/PickupBinary", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/PickupBinaryResponse" +
                "")]
            System.IAsyncResult BeginPickupBinary(int userId, string binaryId, System.AsyncCallback callback, object asyncState);
            
            void EndPickupBinary(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/Export", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/ExportResponse")]
            System.IAsyncResult BeginExport(int userId, System.DateTime start, System.DateTime end, bool byLeg, bool includeDeadheads, string remarksCustomTemplate, bool exportInDomicile, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Schemas.JALTANIAExportDTO[] EndExport(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/AircraftTypesForAirl" +
                "ine", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/AircraftTypesForAirlineResponse")]
            System.IAsyncResult BeginAircraftTypesForAirline(int userId, int appVersion, string airlineId, System.AsyncCallback callback, object asyncState);
            
            string[] EndAircraftTypesForAirline(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/AircraftTypesAnd" +
                "TailsForAirline", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/AircraftTypesAndTailsForAirlineRes" +
                "ponse")]
            System.IAsyncResult BeginAircraftTypesAndTailsForAirline(int userId, int appVersion, string airlineId, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.Dictionary<string, string[]> EndAircraftTypesAndTailsForAirline(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/OtherCrewMembers", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/OtherCrewMembersResponse" +
                "")]
            System.IAsyncResult BeginOtherCrewMembers(int userId, int appVersion, string airlineId, string position, System.AsyncCallback callback, object asyncState);
            
            JALTANIA.Data.DataContracts.CrewDTO[] EndOtherCrewMembers(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/CrewMembersForAirlin" +
                "e", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/CrewMembersForAirlineResponse")]
            System.IAsyncResult BeginCrewMembersForAirline(int userId, int appVersion, string airlineId, System.AsyncCallback callback, object asyncState);
            
            JALTANIA.Data.DataContracts.CrewDTO[] EndCrewMembersForAirline(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/AircraftTypesAnd" +
                "TailsForAirlineEx", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/AircraftTypesAndTailsForAirlin" +
                "eExResponse")]
            System.IAsyncResult BeginAircraftTypesAndTailsForAirlineEx(int userId, System.Version appVersion, string airlineId, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.Dictionary<string, string[]> EndAircraftTypesAndTailsForAirlineEx(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.com/apps/2013/01/IAPDLService/CrewMembersForAirlin" +
                "eEx", ReplyAction="http://webservices.nc-software.com/apps/2013/01/IAPDLService/CrewMembersForAirlineExResponse")]
            System.IAsyncResult BeginCrewMembersForAirlineEx(int userId, System.Version appVersion, string airlineId, System.AsyncCallback callback, object asyncState);
            
            JALTANIA.Data.DataContracts.CrewDTO[] EndCrewMembersForAirlineEx(System.IAsyncResult result);
        }
    }
}
