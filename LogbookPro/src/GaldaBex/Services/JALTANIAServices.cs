namespace GaldaBex.Services {
   using System;

   
   public partial class JALTANIAServices {
      [System.Diagnostics.DebuggerStepThroughAttribute()]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
      public partial class JALTANIAServiceClient : System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>, JALTANIAServices.IAPDLService {
         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginDontUseThisMethodDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndDontUseThisMethodDelegate;

         private System.Threading.SendOrPostCallback onDontUseThisMethodCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginSyncDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndSyncDelegate;

         private System.Threading.SendOrPostCallback onSyncCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginSyncExDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndSyncExDelegate;

         private System.Threading.SendOrPostCallback onSyncExCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginSynchronizeDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndSynchronizeDelegate;

         private System.Threading.SendOrPostCallback onSynchronizeCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginSynchronizeExDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndSynchronizeExDelegate;

         private System.Threading.SendOrPostCallback onSynchronizeExCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginSynchronizePNDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndSynchronizePNDelegate;

         private System.Threading.SendOrPostCallback onSynchronizePNCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginSyncBDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndSyncBDelegate;

         private System.Threading.SendOrPostCallback onSyncBCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginPushAllDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndPushAllDelegate;

         private System.Threading.SendOrPostCallback onPushAllCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginPurgeForUserIdDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndPurgeForUserIdDelegate;

         private System.Threading.SendOrPostCallback onPurgeForUserIdCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginProcessUploadDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndProcessUploadDelegate;

         private System.Threading.SendOrPostCallback onProcessUploadCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetWeatherRadarAllSizesDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetWeatherRadarAllSizesDelegate;

         private System.Threading.SendOrPostCallback onGetWeatherRadarAllSizesCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetWeatherRadarLargeDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetWeatherRadarLargeDelegate;

         private System.Threading.SendOrPostCallback onGetWeatherRadarLargeCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetWeatherRadar680x320Delegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetWeatherRadar680x320Delegate;

         private System.Threading.SendOrPostCallback onGetWeatherRadar680x320CompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetWeatherRadar1360x640Delegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetWeatherRadar1360x640Delegate;

         private System.Threading.SendOrPostCallback onGetWeatherRadar1360x640CompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetWeatherRadarImagesAfterIdDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetWeatherRadarImagesAfterIdDelegate;

         private System.Threading.SendOrPostCallback onGetWeatherRadarImagesAfterIdCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetWeatherRadarImageForIdDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetWeatherRadarImageForIdDelegate;

         private System.Threading.SendOrPostCallback onGetWeatherRadarImageForIdCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetEntitySyncStateDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetEntitySyncStateDelegate;

         private System.Threading.SendOrPostCallback onGetEntitySyncStateCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginCopyToTestAreaDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndCopyToTestAreaDelegate;

         private System.Threading.SendOrPostCallback onCopyToTestAreaCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginPurgeFromTestAreaDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndPurgeFromTestAreaDelegate;

         private System.Threading.SendOrPostCallback onPurgeFromTestAreaCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginHasSupportDataForUserDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndHasSupportDataForUserDelegate;

         private System.Threading.SendOrPostCallback onHasSupportDataForUserCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetMaxLastUpdatedUtcDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetMaxLastUpdatedUtcDelegate;

         private System.Threading.SendOrPostCallback onGetMaxLastUpdatedUtcCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetMaxTimestampUtcDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetMaxTimestampUtcDelegate;

         private System.Threading.SendOrPostCallback onGetMaxTimestampUtcCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetMinModelVersionDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetMinModelVersionDelegate;

         private System.Threading.SendOrPostCallback onGetMinModelVersionCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetMaxModelVersionDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetMaxModelVersionDelegate;

         private System.Threading.SendOrPostCallback onGetMaxModelVersionCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetGlobalSettingsDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetGlobalSettingsDelegate;

         private System.Threading.SendOrPostCallback onGetGlobalSettingsCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetMetaDataDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetMetaDataDelegate;

         private System.Threading.SendOrPostCallback onGetMetaDataCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetFlightActivityDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetFlightActivityDelegate;

         private System.Threading.SendOrPostCallback onGetFlightActivityCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetMetaDataBDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetMetaDataBDelegate;

         private System.Threading.SendOrPostCallback onGetMetaDataBCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetFlightActivityBDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetFlightActivityBDelegate;

         private System.Threading.SendOrPostCallback onGetFlightActivityBCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetDataInspectionDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetDataInspectionDelegate;

         private System.Threading.SendOrPostCallback onGetDataInspectionCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetTaxiTimeAveragesDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetTaxiTimeAveragesDelegate;

         private System.Threading.SendOrPostCallback onGetTaxiTimeAveragesCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetFlightInfoDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetFlightInfoDelegate;

         private System.Threading.SendOrPostCallback onGetFlightInfoCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetFlightInfoMultiDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetFlightInfoMultiDelegate;

         private System.Threading.SendOrPostCallback onGetFlightInfoMultiCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetCommuteToFlightsDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetCommuteToFlightsDelegate;

         private System.Threading.SendOrPostCallback onGetCommuteToFlightsCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetCommuteFromFlightsDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetCommuteFromFlightsDelegate;

         private System.Threading.SendOrPostCallback onGetCommuteFromFlightsCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginExecSQLDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndExecSQLDelegate;

         private System.Threading.SendOrPostCallback onExecSQLCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetAppCommandsDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetAppCommandsDelegate;

         private System.Threading.SendOrPostCallback onGetAppCommandsCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetReportCatalogDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetReportCatalogDelegate;

         private System.Threading.SendOrPostCallback onGetReportCatalogCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginGetReportDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndGetReportDelegate;

         private System.Threading.SendOrPostCallback onGetReportCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginUploadBinaryDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndUploadBinaryDelegate;

         private System.Threading.SendOrPostCallback onUploadBinaryCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginDownloadBinaryDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndDownloadBinaryDelegate;

         private System.Threading.SendOrPostCallback onDownloadBinaryCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginStageBinaryDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndStageBinaryDelegate;

         private System.Threading.SendOrPostCallback onStageBinaryCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginRemoveStagedBinaryDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndRemoveStagedBinaryDelegate;

         private System.Threading.SendOrPostCallback onRemoveStagedBinaryCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginPickupBinaryDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndPickupBinaryDelegate;

         private System.Threading.SendOrPostCallback onPickupBinaryCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginExportDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndExportDelegate;

         private System.Threading.SendOrPostCallback onExportCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginAircraftTypesForAirlineDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndAircraftTypesForAirlineDelegate;

         private System.Threading.SendOrPostCallback onAircraftTypesForAirlineCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginAircraftTypesAndTailsForAirlineDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndAircraftTypesAndTailsForAirlineDelegate;

         private System.Threading.SendOrPostCallback onAircraftTypesAndTailsForAirlineCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginOtherCrewMembersDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndOtherCrewMembersDelegate;

         private System.Threading.SendOrPostCallback onOtherCrewMembersCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginCrewMembersForAirlineDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndCrewMembersForAirlineDelegate;

         private System.Threading.SendOrPostCallback onCrewMembersForAirlineCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginAircraftTypesAndTailsForAirlineExDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndAircraftTypesAndTailsForAirlineExDelegate;

         private System.Threading.SendOrPostCallback onAircraftTypesAndTailsForAirlineExCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginCrewMembersForAirlineExDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndCrewMembersForAirlineExDelegate;

         private System.Threading.SendOrPostCallback onCrewMembersForAirlineExCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginOpenDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndOpenDelegate;

         private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate onBeginCloseDelegate;

         private System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate onEndCloseDelegate;

         private System.Threading.SendOrPostCallback onCloseCompletedDelegate;

         public JALTANIAServiceClient() {
         }

         #if NETFRAMEWORK // the config-file constructors: WCF on .NET has no configuration files
         public JALTANIAServiceClient(string endpointConfigurationName) : 
                 base(endpointConfigurationName) {
         }

         public JALTANIAServiceClient(string endpointConfigurationName, string remoteAddress) : 
                 base(endpointConfigurationName, remoteAddress) {
         }

         public JALTANIAServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                 base(endpointConfigurationName, remoteAddress) {
         }

         #endif
         public JALTANIAServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                 base(binding, remoteAddress) {
         }

         public System.Net.CookieContainer CookieContainer {
            get {
               System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
               if ((httpCookieContainerManager != null)) {
                  return httpCookieContainerManager.CookieContainer;
               }
               else {
                  return null;
               }
            }
            set {
               System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
               if ((httpCookieContainerManager != null)) {
                  httpCookieContainerManager.CookieContainer = value;
               }
               else {
                  throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                          "HttpCookieContainerBindingElement.");
               }
            }
         }

         public event System.EventHandler<JALTANIAServices.DontUseThisMethodCompletedEventArgs> DontUseThisMethodCompleted;
         
         public event System.EventHandler<JALTANIAServices.SyncCompletedEventArgs> SyncCompleted;
         
         public event System.EventHandler<JALTANIAServices.SyncExCompletedEventArgs> SyncExCompleted;
         
         public event System.EventHandler<JALTANIAServices.SynchronizeCompletedEventArgs> SynchronizeCompleted;

         public event System.EventHandler<JALTANIAServices.SynchronizeExCompletedEventArgs> SynchronizeExCompleted;

         public event System.EventHandler<JALTANIAServices.SynchronizePNCompletedEventArgs> SynchronizePNCompleted;

         public event System.EventHandler<JALTANIAServices.SyncBCompletedEventArgs> SyncBCompleted;

         public event System.EventHandler<JALTANIAServices.PushAllCompletedEventArgs> PushAllCompleted;

         public event System.EventHandler<JALTANIAServices.PurgeForUserIdCompletedEventArgs> PurgeForUserIdCompleted;

         public event System.EventHandler<JALTANIAServices.ProcessUploadCompletedEventArgs> ProcessUploadCompleted;

         public event System.EventHandler<JALTANIAServices.GetWeatherRadarAllSizesCompletedEventArgs> GetWeatherRadarAllSizesCompleted;

         public event System.EventHandler<JALTANIAServices.GetWeatherRadarLargeCompletedEventArgs> GetWeatherRadarLargeCompleted;

         public event System.EventHandler<JALTANIAServices.GetWeatherRadar680x320CompletedEventArgs> GetWeatherRadar680x320Completed;

         public event System.EventHandler<JALTANIAServices.GetWeatherRadar1360x640CompletedEventArgs> GetWeatherRadar1360x640Completed;

         public event System.EventHandler<JALTANIAServices.GetWeatherRadarImagesAfterIdCompletedEventArgs> GetWeatherRadarImagesAfterIdCompleted;

         public event System.EventHandler<JALTANIAServices.GetWeatherRadarImageForIdCompletedEventArgs> GetWeatherRadarImageForIdCompleted;

         public event System.EventHandler<JALTANIAServices.GetEntitySyncStateCompletedEventArgs> GetEntitySyncStateCompleted;

         public event System.EventHandler<JALTANIAServices.CopyToTestAreaCompletedEventArgs> CopyToTestAreaCompleted;

         public event System.EventHandler<JALTANIAServices.PurgeFromTestAreaCompletedEventArgs> PurgeFromTestAreaCompleted;

         public event System.EventHandler<JALTANIAServices.HasSupportDataForUserCompletedEventArgs> HasSupportDataForUserCompleted;

         public event System.EventHandler<JALTANIAServices.GetMaxLastUpdatedUtcCompletedEventArgs> GetMaxLastUpdatedUtcCompleted;

         public event System.EventHandler<JALTANIAServices.GetMaxTimestampUtcCompletedEventArgs> GetMaxTimestampUtcCompleted;

         public event System.EventHandler<JALTANIAServices.GetMinModelVersionCompletedEventArgs> GetMinModelVersionCompleted;

         public event System.EventHandler<JALTANIAServices.GetMaxModelVersionCompletedEventArgs> GetMaxModelVersionCompleted;

         public event System.EventHandler<JALTANIAServices.GetGlobalSettingsCompletedEventArgs> GetGlobalSettingsCompleted;

         public event System.EventHandler<JALTANIAServices.GetMetaDataCompletedEventArgs> GetMetaDataCompleted;

         public event System.EventHandler<JALTANIAServices.GetFlightActivityCompletedEventArgs> GetFlightActivityCompleted;

         public event System.EventHandler<JALTANIAServices.GetMetaDataBCompletedEventArgs> GetMetaDataBCompleted;

         public event System.EventHandler<JALTANIAServices.GetFlightActivityBCompletedEventArgs> GetFlightActivityBCompleted;

         public event System.EventHandler<JALTANIAServices.GetDataInspectionCompletedEventArgs> GetDataInspectionCompleted;

         public event System.EventHandler<JALTANIAServices.GetTaxiTimeAveragesCompletedEventArgs> GetTaxiTimeAveragesCompleted;

         public event System.EventHandler<JALTANIAServices.GetFlightInfoCompletedEventArgs> GetFlightInfoCompleted;

         public event System.EventHandler<JALTANIAServices.GetFlightInfoMultiCompletedEventArgs> GetFlightInfoMultiCompleted;

         public event System.EventHandler<JALTANIAServices.GetCommuteToFlightsCompletedEventArgs> GetCommuteToFlightsCompleted;

         public event System.EventHandler<JALTANIAServices.GetCommuteFromFlightsCompletedEventArgs> GetCommuteFromFlightsCompleted;

         public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ExecSQLCompleted;

         public event System.EventHandler<JALTANIAServices.GetAppCommandsCompletedEventArgs> GetAppCommandsCompleted;

         public event System.EventHandler<JALTANIAServices.GetReportCatalogCompletedEventArgs> GetReportCatalogCompleted;

         public event System.EventHandler<JALTANIAServices.GetReportCompletedEventArgs> GetReportCompleted;

         public event System.EventHandler<JALTANIAServices.UploadBinaryCompletedEventArgs> UploadBinaryCompleted;

         public event System.EventHandler<JALTANIAServices.DownloadBinaryCompletedEventArgs> DownloadBinaryCompleted;

         public event System.EventHandler<JALTANIAServices.StageBinaryCompletedEventArgs> StageBinaryCompleted;

         public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> RemoveStagedBinaryCompleted;

         public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> PickupBinaryCompleted;

         public event System.EventHandler<JALTANIAServices.ExportCompletedEventArgs> ExportCompleted;

         public event System.EventHandler<JALTANIAServices.AircraftTypesForAirlineCompletedEventArgs> AircraftTypesForAirlineCompleted;

         public event System.EventHandler<JALTANIAServices.AircraftTypesAndTailsForAirlineCompletedEventArgs> AircraftTypesAndTailsForAirlineCompleted;

         public event System.EventHandler<JALTANIAServices.OtherCrewMembersCompletedEventArgs> OtherCrewMembersCompleted;

         public event System.EventHandler<JALTANIAServices.CrewMembersForAirlineCompletedEventArgs> CrewMembersForAirlineCompleted;

         public event System.EventHandler<JALTANIAServices.AircraftTypesAndTailsForAirlineExCompletedEventArgs> AircraftTypesAndTailsForAirlineExCompleted;

         public event System.EventHandler<JALTANIAServices.CrewMembersForAirlineExCompletedEventArgs> CrewMembersForAirlineExCompleted;

         public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

         public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult JALTANIAServices.IAPDLService.BeginDontUseThisMethod(int accountId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDontUseThisMethod(accountId, callback, asyncState);
         }

         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         JALTANIA.Data.DataContracts.JALTANIASyncResponse JALTANIAServices.IAPDLService.EndDontUseThisMethod(System.IAsyncResult result) {
            return base.Channel.EndDontUseThisMethod(result);
         }

         private System.IAsyncResult OnBeginDontUseThisMethod(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int accountId = ((int)(inValues[0]));
            return ((JALTANIAServices.IAPDLService)(this)).BeginDontUseThisMethod(accountId, callback, asyncState);
         }
         
         private object[] OnEndDontUseThisMethod(System.IAsyncResult result) {
            JALTANIA.Data.DataContracts.JALTANIASyncResponse retVal = ((JALTANIAServices.IAPDLService)(this)).EndDontUseThisMethod(result);
            return new object[] {
                    retVal};
         }
         
         private void OnDontUseThisMethodCompleted(object state) {
            if ((this.DontUseThisMethodCompleted != null)) {
               System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.InvokeAsyncCompletedEventArgs)(state));
               this.DontUseThisMethodCompleted(this, new JALTANIAServices.DontUseThisMethodCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
         }
         
         public void DontUseThisMethodAsync(int accountId) {
            this.DontUseThisMethodAsync(accountId, null);
         }
         
         public void DontUseThisMethodAsync(int accountId, object userState) {
            if ((this.onBeginDontUseThisMethodDelegate == null)) {
               this.onBeginDontUseThisMethodDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.BeginOperationDelegate(this.OnBeginDontUseThisMethod);
            }
            if ((this.onEndDontUseThisMethodDelegate == null)) {
               this.onEndDontUseThisMethodDelegate = new System.ServiceModel.ClientBase<JALTANIAServices.IAPDLService>.EndOperationDelegate(this.OnEndDontUseThisMethod);
            }
            if ((this.onDontUseThisMethodCompletedDelegate == null)) {
               this.onDontUseThisMethodCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDontUseThisMethodCompleted);
            }
            base.InvokeAsync(this.onBeginDontUseThisMethodDelegate, new object[] {
                        accountId}, this.onEndDontUseThisMethodDelegate, this.onDontUseThisMethodCompletedDelegate, userState);
         }
         
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
         System.IAsyncResult JALTANIAServices.IAPDLService.BeginSync(int accountId, string accountUsername, byte[] syncData, System.DateTime lastSyncDateUtc, int appVersion, string deviceName, string misc, int modelVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSync(accountId, accountUsername, syncData, lastSyncDateUtc, appVersion, deviceName, misc, modelVersion, callback, asyncState);
         }
      }
   }
}
