#pragma warning disable 1591

namespace GaldaBex.Services
{
    
    public partial class ScheduleService
    {
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public partial class ScheduleServiceClient : System.ServiceModel.ClientBase<ScheduleService.IScheduleService>, ScheduleService.IScheduleService
        {
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetTripCountDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetTripCountDelegate;
            
            private System.Threading.SendOrPostCallback onGetTripCountCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetDataStatusDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetDataStatusDelegate;
            
            private System.Threading.SendOrPostCallback onGetDataStatusCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetTripsDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetTripsDelegate;
            
            private System.Threading.SendOrPostCallback onGetTripsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetTripsDHDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetTripsDHDelegate;
            
            private System.Threading.SendOrPostCallback onGetTripsDHCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetTripDSDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetTripDSDelegate;
            
            private System.Threading.SendOrPostCallback onGetTripDSCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetTripDataSetDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetTripDataSetDelegate;
            
            private System.Threading.SendOrPostCallback onGetTripDataSetCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginPurgeDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndPurgeDelegate;
            
            private System.Threading.SendOrPostCallback onPurgeCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginDeleteTripDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndDeleteTripDelegate;
            
            private System.Threading.SendOrPostCallback onDeleteTripCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginAddTripsDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndAddTripsDelegate;
            
            private System.Threading.SendOrPostCallback onAddTripsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetFilterListDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetFilterListDelegate;
            
            private System.Threading.SendOrPostCallback onGetFilterListCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetTimeZoneListDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetTimeZoneListDelegate;
            
            private System.Threading.SendOrPostCallback onGetTimeZoneListCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginAddTripsEFDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndAddTripsEFDelegate;
            
            private System.Threading.SendOrPostCallback onAddTripsEFCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginAddAndGetTripsEFDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndAddAndGetTripsEFDelegate;
            
            private System.Threading.SendOrPostCallback onAddAndGetTripsEFCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginAddTripsEFExDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndAddTripsEFExDelegate;
            
            private System.Threading.SendOrPostCallback onAddTripsEFExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginAddAndGetTripsEFExDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndAddAndGetTripsEFExDelegate;
            
            private System.Threading.SendOrPostCallback onAddAndGetTripsEFExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetTripCountEFDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetTripCountEFDelegate;
            
            private System.Threading.SendOrPostCallback onGetTripCountEFCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetAllTripsEFDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetAllTripsEFDelegate;
            
            private System.Threading.SendOrPostCallback onGetAllTripsEFCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetAllTripsDTODelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetAllTripsDTODelegate;
            
            private System.Threading.SendOrPostCallback onGetAllTripsDTOCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginExportTripsDTODelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndExportTripsDTODelegate;
            
            private System.Threading.SendOrPostCallback onExportTripsDTOCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetTripEFDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetTripEFDelegate;
            
            private System.Threading.SendOrPostCallback onGetTripEFCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetTripDTODelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetTripDTODelegate;
            
            private System.Threading.SendOrPostCallback onGetTripDTOCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginDeleteAllTripsEFDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndDeleteAllTripsEFDelegate;
            
            private System.Threading.SendOrPostCallback onDeleteAllTripsEFCompletedDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginDeleteTripEFDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndDeleteTripEFDelegate;

            private System.Threading.SendOrPostCallback onDeleteTripEFCompletedDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginImportRawTripDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndImportRawTripDelegate;

            private System.Threading.SendOrPostCallback onImportRawTripCompletedDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetChangeManifestDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetChangeManifestDelegate;
            
            private System.Threading.SendOrPostCallback onGetChangeManifestCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginProcessChangeSetDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndProcessChangeSetDelegate;
            
            private System.Threading.SendOrPostCallback onProcessChangeSetCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginEndSessionDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndEndSessionDelegate;
            
            private System.Threading.SendOrPostCallback onEndSessionCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginImportRawTripExDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndImportRawTripExDelegate;
            
            private System.Threading.SendOrPostCallback onImportRawTripExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetChangeManifestExDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetChangeManifestExDelegate;
            
            private System.Threading.SendOrPostCallback onGetChangeManifestExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginUpdateChangeManifestDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndUpdateChangeManifestDelegate;

            private System.Threading.SendOrPostCallback onUpdateChangeManifestCompletedDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginProcessChangeSetExDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndProcessChangeSetExDelegate;
            
            private System.Threading.SendOrPostCallback onProcessChangeSetExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginEndSessionExDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndEndSessionExDelegate;
            
            private System.Threading.SendOrPostCallback onEndSessionExCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetScraperMappingsDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetScraperMappingsDelegate;
            
            private System.Threading.SendOrPostCallback onGetScraperMappingsCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginSuggestedLoginUrlForAirlineIdDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndSuggestedLoginUrlForAirlineIdDelegate;
            
            private System.Threading.SendOrPostCallback onSuggestedLoginUrlForAirlineIdCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginSuggestedScheduleUrlForAirlineIdDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndSuggestedScheduleUrlForAirlineIdDelegate;
            
            private System.Threading.SendOrPostCallback onSuggestedScheduleUrlForAirlineIdCompletedDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginSaveImportSessionLogDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndSaveImportSessionLogDelegate;

            private System.Threading.SendOrPostCallback onSaveImportSessionLogCompletedDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginGetCIMetaDataDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndGetCIMetaDataDelegate;

            private System.Threading.SendOrPostCallback onGetCIMetaDataCompletedDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginOpenDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndOpenDelegate;

            private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate onBeginCloseDelegate;
            
            private System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate onEndCloseDelegate;
            
            private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
            
            public ScheduleServiceClient()
            {
            }

            #if NETFRAMEWORK // the config-file constructors: WCF on .NET has no configuration files
            public ScheduleServiceClient(string endpointConfigurationName) : 
                    base(endpointConfigurationName)
            {
            }
            
            public ScheduleServiceClient(string endpointConfigurationName, string remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress)
            {
            }
            
            public ScheduleServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress)
            {
            }
            
            #endif
            public ScheduleServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(binding, remoteAddress)
            {
            }
            
            public System.Net.CookieContainer CookieContainer
            {
                get
                {
                    System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                    if ((httpCookieContainerManager != null))
                    {
                        return httpCookieContainerManager.CookieContainer;
                    }
                    else
                    {
                        return null;
                    }
                }
                set
                {
                    System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                    if ((httpCookieContainerManager != null))
                    {
                        httpCookieContainerManager.CookieContainer = value;
                    }
                    else
                    {
                        throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                                "ookieContainerBindingElement.");
                    }
                }
            }
            
            public event System.EventHandler<ScheduleService.GetTripCountCompletedEventArgs> GetTripCountCompleted;
            
            public event System.EventHandler<ScheduleService.GetDataStatusCompletedEventArgs> GetDataStatusCompleted;
            
            public event System.EventHandler<ScheduleService.GetTripsCompletedEventArgs> GetTripsCompleted;
            
            public event System.EventHandler<ScheduleService.GetTripsDHCompletedEventArgs> GetTripsDHCompleted;
            
            public event System.EventHandler<ScheduleService.GetTripDSCompletedEventArgs> GetTripDSCompleted;
            
            public event System.EventHandler<ScheduleService.GetTripDataSetCompletedEventArgs> GetTripDataSetCompleted;
            
            public event System.EventHandler<ScheduleService.PurgeCompletedEventArgs> PurgeCompleted;
            
            public event System.EventHandler<ScheduleService.DeleteTripCompletedEventArgs> DeleteTripCompleted;
            
            public event System.EventHandler<ScheduleService.AddTripsCompletedEventArgs> AddTripsCompleted;
            
            public event System.EventHandler<ScheduleService.GetFilterListCompletedEventArgs> GetFilterListCompleted;
            
            public event System.EventHandler<ScheduleService.GetTimeZoneListCompletedEventArgs> GetTimeZoneListCompleted;
            
            public event System.EventHandler<ScheduleService.AddTripsEFCompletedEventArgs> AddTripsEFCompleted;
            
            public event System.EventHandler<ScheduleService.AddAndGetTripsEFCompletedEventArgs> AddAndGetTripsEFCompleted;
            
            public event System.EventHandler<ScheduleService.AddTripsEFExCompletedEventArgs> AddTripsEFExCompleted;
            
            public event System.EventHandler<ScheduleService.AddAndGetTripsEFExCompletedEventArgs> AddAndGetTripsEFExCompleted;
            
            public event System.EventHandler<ScheduleService.GetTripCountEFCompletedEventArgs> GetTripCountEFCompleted;
            
            public event System.EventHandler<ScheduleService.GetAllTripsEFCompletedEventArgs> GetAllTripsEFCompleted;
            
            public event System.EventHandler<ScheduleService.GetAllTripsDTOCompletedEventArgs> GetAllTripsDTOCompleted;
            
            public event System.EventHandler<ScheduleService.ExportTripsDTOCompletedEventArgs> ExportTripsDTOCompleted;
            
            public event System.EventHandler<ScheduleService.GetTripEFCompletedEventArgs> GetTripEFCompleted;
            
            public event System.EventHandler<ScheduleService.GetTripDTOCompletedEventArgs> GetTripDTOCompleted;
            
            public event System.EventHandler<ScheduleService.DeleteAllTripsEFCompletedEventArgs> DeleteAllTripsEFCompleted;

            public event System.EventHandler<ScheduleService.DeleteTripEFCompletedEventArgs> DeleteTripEFCompleted;

            public event System.EventHandler<ScheduleService.ImportRawTripCompletedEventArgs> ImportRawTripCompleted;

            public event System.EventHandler<ScheduleService.GetChangeManifestCompletedEventArgs> GetChangeManifestCompleted;
            
            public event System.EventHandler<ScheduleService.ProcessChangeSetCompletedEventArgs> ProcessChangeSetCompleted;
            
            public event System.EventHandler<ScheduleService.EndSessionCompletedEventArgs> EndSessionCompleted;
            
            public event System.EventHandler<ScheduleService.ImportRawTripExCompletedEventArgs> ImportRawTripExCompleted;
            
            public event System.EventHandler<ScheduleService.GetChangeManifestExCompletedEventArgs> GetChangeManifestExCompleted;
            
            public event System.EventHandler<ScheduleService.UpdateChangeManifestCompletedEventArgs> UpdateChangeManifestCompleted;

            public event System.EventHandler<ScheduleService.ProcessChangeSetExCompletedEventArgs> ProcessChangeSetExCompleted;
            
            public event System.EventHandler<ScheduleService.EndSessionExCompletedEventArgs> EndSessionExCompleted;
            
            public event System.EventHandler<ScheduleService.GetScraperMappingsCompletedEventArgs> GetScraperMappingsCompleted;
            
            public event System.EventHandler<ScheduleService.SuggestedLoginUrlForAirlineIdCompletedEventArgs> SuggestedLoginUrlForAirlineIdCompleted;
            
            public event System.EventHandler<ScheduleService.SuggestedScheduleUrlForAirlineIdCompletedEventArgs> SuggestedScheduleUrlForAirlineIdCompleted;
            
            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveImportSessionLogCompleted;

            public event System.EventHandler<ScheduleService.GetCIMetaDataCompletedEventArgs> GetCIMetaDataCompleted;

            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginGetTripCount(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState)
            {
                return base.Channel.BeginGetTripCount(accountId, accountUsername, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            int ScheduleService.IScheduleService.EndGetTripCount(System.IAsyncResult result)
            {
                return base.Channel.EndGetTripCount(result);
            }
            
            private System.IAsyncResult OnBeginGetTripCount(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                return ((ScheduleService.IScheduleService)(this)).BeginGetTripCount(accountId, accountUsername, callback, asyncState);
            }
            
            private object[] OnEndGetTripCount(System.IAsyncResult result)
            {
                int retVal = ((ScheduleService.IScheduleService)(this)).EndGetTripCount(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetTripCountCompleted(object state)
            {
                if ((this.GetTripCountCompleted != null))
                {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                        this.GetTripCountCompleted(this, new ScheduleService.GetTripCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetTripCountAsync(int accountId, string accountUsername)
            {
                this.GetTripCountAsync(accountId, accountUsername, null);
            }
            
            public void GetTripCountAsync(int accountId, string accountUsername, object userState)
            {
                if ((this.onBeginGetTripCountDelegate == null))
                {
                    this.onBeginGetTripCountDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate(this.OnBeginGetTripCount);
                }
                if ((this.onEndGetTripCountDelegate == null))
                {
                    this.onEndGetTripCountDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate(this.OnEndGetTripCount);
                }
                if ((this.onGetTripCountCompletedDelegate == null))
                {
                    this.onGetTripCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTripCountCompleted);
                }
                base.InvokeAsync(this.onBeginGetTripCountDelegate, new object[] {
                            accountId,
                            accountUsername}, this.onEndGetTripCountDelegate, this.onGetTripCountCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginGetDataStatus(int accountId, string accountUsername, System.AsyncCallback callback, object asyncState)
            {
                return base.Channel.BeginGetDataStatus(accountId, accountUsername, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            AppServices.DataContracts.ScheduleDataStats ScheduleService.IScheduleService.EndGetDataStatus(System.IAsyncResult result)
            {
                return base.Channel.EndGetDataStatus(result);
            }
            
            private System.IAsyncResult OnBeginGetDataStatus(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                return ((ScheduleService.IScheduleService)(this)).BeginGetDataStatus(accountId, accountUsername, callback, asyncState);
            }
            
            private object[] OnEndGetDataStatus(System.IAsyncResult result)
            {
                AppServices.DataContracts.ScheduleDataStats retVal = ((ScheduleService.IScheduleService)(this)).EndGetDataStatus(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetDataStatusCompleted(object state)
            {
                if ((this.GetDataStatusCompleted != null))
                {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                        this.GetDataStatusCompleted(this, new ScheduleService.GetDataStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetDataStatusAsync(int accountId, string accountUsername)
            {
                this.GetDataStatusAsync(accountId, accountUsername, null);
            }
            
            public void GetDataStatusAsync(int accountId, string accountUsername, object userState)
            {
                if ((this.onBeginGetDataStatusDelegate == null))
                {
                    this.onBeginGetDataStatusDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate(this.OnBeginGetDataStatus);
                }
                if ((this.onEndGetDataStatusDelegate == null))
                {
                    this.onEndGetDataStatusDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate(this.OnEndGetDataStatus);
                }
                if ((this.onGetDataStatusCompletedDelegate == null))
                {
                    this.onGetDataStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDataStatusCompleted);
                }
                base.InvokeAsync(this.onBeginGetDataStatusDelegate, new object[] {
                            accountId,
                            accountUsername}, this.onEndGetDataStatusDelegate, this.onGetDataStatusCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginGetTrips(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation, System.AsyncCallback callback, object asyncState)
            {
                return base.Channel.BeginGetTrips(accountId, accountUsername, collation, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] ScheduleService.IScheduleService.EndGetTrips(System.IAsyncResult result)
            {
                return base.Channel.EndGetTrips(result);
            }
            
            private System.IAsyncResult OnBeginGetTrips(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                GaldaBex.Utilities.Collation collation = ((GaldaBex.Utilities.Collation)(inValues[2]));
                return ((ScheduleService.IScheduleService)(this)).BeginGetTrips(accountId, accountUsername, collation, callback, asyncState);
            }
            
            private object[] OnEndGetTrips(System.IAsyncResult result)
            {
                byte[] retVal = ((ScheduleService.IScheduleService)(this)).EndGetTrips(result);
                return new object[] {
                        retVal};
            }
            
            private void OnGetTripsCompleted(object state)
            {
                if ((this.GetTripsCompleted != null))
                {
                    System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.InvokeAsyncCompletedEventArgs)(state));
                        this.GetTripsCompleted(this, new ScheduleService.GetTripsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void GetTripsAsync(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation)
            {
                this.GetTripsAsync(accountId, accountUsername, collation, null);
            }
            
            public void GetTripsAsync(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation, object userState)
            {
                if ((this.onBeginGetTripsDelegate == null))
                {
                    this.onBeginGetTripsDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.BeginOperationDelegate(this.OnBeginGetTrips);
                }
                if ((this.onEndGetTripsDelegate == null))
                {
                    this.onEndGetTripsDelegate = new System.ServiceModel.ClientBase<ScheduleService.IScheduleService>.EndOperationDelegate(this.OnEndGetTrips);
                }
                if ((this.onGetTripsCompletedDelegate == null))
                {
                    this.onGetTripsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTripsCompleted);
                }
                base.InvokeAsync(this.onBeginGetTripsDelegate, new object[] {
                            accountId,
                            accountUsername,
                            collation}, this.onEndGetTripsDelegate, this.onGetTripsCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult ScheduleService.IScheduleService.BeginGetTripsDH(int accountId, string accountUsername, GaldaBex.Utilities.Collation collation, System.AsyncCallback callback, object asyncState)
            {
                return base.Channel.BeginGetTripsDH(accountId, accountUsername, collation, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            byte[] ScheduleService.IScheduleService.EndGetTripsDH(System.IAsyncResult result)
            {
                return base.Channel.EndGetTripsDH(result);
            }
            
            private System.IAsyncResult OnBeginGetTripsDH(object[] inValues, System.AsyncCallback callback, object asyncState)
            {
                int accountId = ((int)(inValues[0]));
                string accountUsername = ((string)(inValues[1]));
                GaldaBex.Utilities.Collation collation = ((GaldaBex.Utilities.Collation)(inValues[2]));
                return ((ScheduleService.IScheduleService)(this)).BeginGetTripsDH(accountId, accountUsername, collation, callback, asyncState);
            }
            
            private object[] OnEndGetTripsDH(System.IAsyncResult result)
            {
                byte[] retVal = ((ScheduleService.IScheduleService)(this)).EndGetTripsDH(result);
                return new object[] {
                        retVal};
            }
        }
    }
}

#pragma warning restore 1591
