namespace GaldaBex.Services {
    using System;
    
    
    public partial class BinaryTransferService {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public partial class UploadFileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            public UploadFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            public bool Succeeded {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((bool)(this.results[0]));
                }
            }
            
            public string Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[1]));
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public partial class UploadJALTANIABinaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            public UploadJALTANIABinaryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            public bool Succeeded {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((bool)(this.results[0]));
                }
            }
            
            public string Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[1]));
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public partial class DownloadJALTANIABinaryCatalogItemCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            public DownloadJALTANIABinaryCatalogItemCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            public byte[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((byte[])(this.results[0]));
                }
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public partial class BinaryTransferServiceClient : System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>, GaldaBex.Services.BinaryTransferService.IBinaryTransferService {
            
            private System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.BeginOperationDelegate onBeginUploadFileDelegate;
            
            private System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.EndOperationDelegate onEndUploadFileDelegate;
            
            private System.Threading.SendOrPostCallback onUploadFileCompletedDelegate;
            
            private System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.BeginOperationDelegate onBeginUploadJALTANIABinaryDelegate;
            
            private System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.EndOperationDelegate onEndUploadJALTANIABinaryDelegate;
            
            private System.Threading.SendOrPostCallback onUploadJALTANIABinaryCompletedDelegate;
            
            private System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.BeginOperationDelegate onBeginDownloadJALTANIABinaryCatalogItemDelegate;
            
            private System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.EndOperationDelegate onEndDownloadJALTANIABinaryCatalogItemDelegate;
            
            private System.Threading.SendOrPostCallback onDownloadJALTANIABinaryCatalogItemCompletedDelegate;
            
            private System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.BeginOperationDelegate onBeginOpenDelegate;
            
            private System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.EndOperationDelegate onEndOpenDelegate;
            
            private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
            
            private System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.BeginOperationDelegate onBeginCloseDelegate;
            
            private System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.EndOperationDelegate onEndCloseDelegate;
            
            private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
            
            public BinaryTransferServiceClient() {
            }
            
            #if NETFRAMEWORK // the config-file constructors: WCF on .NET has no configuration files
            public BinaryTransferServiceClient(string endpointConfigurationName) : 
                    base(endpointConfigurationName) {
            }
            
            public BinaryTransferServiceClient(string endpointConfigurationName, string remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
            
            public BinaryTransferServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
            
            #endif
            public BinaryTransferServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                        throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContain" +
                                "erBindingElement.");
                    }
                }
            }
            
            public event System.EventHandler<UploadFileCompletedEventArgs> UploadFileCompleted;
            
            public event System.EventHandler<UploadJALTANIABinaryCompletedEventArgs> UploadJALTANIABinaryCompleted;
            
            public event System.EventHandler<DownloadJALTANIABinaryCatalogItemCompletedEventArgs> DownloadJALTANIABinaryCatalogItemCompleted;
            
            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
            
            public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.BinaryTransferService.IBinaryTransferService.BeginUploadFile(GaldaBex.Services.BinaryTransferService.RemoteFileInfo request, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginUploadFile(request, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            private System.IAsyncResult BeginUploadFile(byte[] FileByteStream, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Services.BinaryTransferService.RemoteFileInfo inValue = new GaldaBex.Services.BinaryTransferService.RemoteFileInfo();
                inValue.FileByteStream = FileByteStream;
                return ((GaldaBex.Services.BinaryTransferService.IBinaryTransferService)(this)).BeginUploadFile(inValue, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Services.BinaryTransferService.UploadFileResponse GaldaBex.Services.BinaryTransferService.IBinaryTransferService.EndUploadFile(System.IAsyncResult result) {
                return base.Channel.EndUploadFile(result);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            private string EndUploadFile(System.IAsyncResult result, out bool Succeeded) {
                GaldaBex.Services.BinaryTransferService.UploadFileResponse retVal = ((GaldaBex.Services.BinaryTransferService.IBinaryTransferService)(this)).EndUploadFile(result);
                Succeeded = retVal.Succeeded;
                return retVal.Filename;
            }
            
            private System.IAsyncResult OnBeginUploadFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
                byte[] FileByteStream = ((byte[])(inValues[0]));
                return this.BeginUploadFile(FileByteStream, callback, asyncState);
            }
            
            private object[] OnEndUploadFile(System.IAsyncResult result) {
                bool Succeeded = base.GetDefaultValueForInitialization<bool>();
                string retVal = this.EndUploadFile(result, out Succeeded);
                return new object[] {
                        Succeeded,
                        retVal};
            }
            
            private void OnUploadFileCompleted(object state) {
                if ((this.UploadFileCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.InvokeAsyncCompletedEventArgs)(state));
                    this.UploadFileCompleted(this, new UploadFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void UploadFileAsync(byte[] FileByteStream) {
                this.UploadFileAsync(FileByteStream, null);
            }
            
            public void UploadFileAsync(byte[] FileByteStream, object userState) {
                if ((this.onBeginUploadFileDelegate == null)) {
                    this.onBeginUploadFileDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.BeginOperationDelegate(this.OnBeginUploadFile);
                }
                if ((this.onEndUploadFileDelegate == null)) {
                    this.onEndUploadFileDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.EndOperationDelegate(this.OnEndUploadFile);
                }
                if ((this.onUploadFileCompletedDelegate == null)) {
                    this.onUploadFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadFileCompleted);
                }
                base.InvokeAsync(this.onBeginUploadFileDelegate, new object[] {
                            FileByteStream}, this.onEndUploadFileDelegate, this.onUploadFileCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.BinaryTransferService.IBinaryTransferService.BeginUploadJALTANIABinary(GaldaBex.Services.BinaryTransferService.RemoteFileInfo request, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginUploadJALTANIABinary(request, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            private System.IAsyncResult BeginUploadJALTANIABinary(byte[] FileByteStream, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Services.BinaryTransferService.RemoteFileInfo inValue = new GaldaBex.Services.BinaryTransferService.RemoteFileInfo();
                inValue.FileByteStream = FileByteStream;
                return ((GaldaBex.Services.BinaryTransferService.IBinaryTransferService)(this)).BeginUploadJALTANIABinary(inValue, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Services.BinaryTransferService.UploadFileResponse GaldaBex.Services.BinaryTransferService.IBinaryTransferService.EndUploadJALTANIABinary(System.IAsyncResult result) {
                return base.Channel.EndUploadJALTANIABinary(result);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            private string EndUploadJALTANIABinary(System.IAsyncResult result, out bool Succeeded) {
                GaldaBex.Services.BinaryTransferService.UploadFileResponse retVal = ((GaldaBex.Services.BinaryTransferService.IBinaryTransferService)(this)).EndUploadJALTANIABinary(result);
                Succeeded = retVal.Succeeded;
                return retVal.Filename;
            }
            
            private System.IAsyncResult OnBeginUploadJALTANIABinary(object[] inValues, System.AsyncCallback callback, object asyncState) {
                byte[] FileByteStream = ((byte[])(inValues[0]));
                return this.BeginUploadJALTANIABinary(FileByteStream, callback, asyncState);
            }
            
            private object[] OnEndUploadJALTANIABinary(System.IAsyncResult result) {
                bool Succeeded = base.GetDefaultValueForInitialization<bool>();
                string retVal = this.EndUploadJALTANIABinary(result, out Succeeded);
                return new object[] {
                        Succeeded,
                        retVal};
            }
            
            private void OnUploadJALTANIABinaryCompleted(object state) {
                if ((this.UploadJALTANIABinaryCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.InvokeAsyncCompletedEventArgs)(state));
                    this.UploadJALTANIABinaryCompleted(this, new UploadJALTANIABinaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void UploadJALTANIABinaryAsync(byte[] FileByteStream) {
                this.UploadJALTANIABinaryAsync(FileByteStream, null);
            }
            
            public void UploadJALTANIABinaryAsync(byte[] FileByteStream, object userState) {
                if ((this.onBeginUploadJALTANIABinaryDelegate == null)) {
                    this.onBeginUploadJALTANIABinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.BeginOperationDelegate(this.OnBeginUploadJALTANIABinary);
                }
                if ((this.onEndUploadJALTANIABinaryDelegate == null)) {
                    this.onEndUploadJALTANIABinaryDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.EndOperationDelegate(this.OnEndUploadJALTANIABinary);
                }
                if ((this.onUploadJALTANIABinaryCompletedDelegate == null)) {
                    this.onUploadJALTANIABinaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadJALTANIABinaryCompleted);
                }
                base.InvokeAsync(this.onBeginUploadJALTANIABinaryDelegate, new object[] {
                            FileByteStream}, this.onEndUploadJALTANIABinaryDelegate, this.onUploadJALTANIABinaryCompletedDelegate, userState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            System.IAsyncResult GaldaBex.Services.BinaryTransferService.IBinaryTransferService.BeginDownloadJALTANIABinaryCatalogItem(GaldaBex.Services.BinaryTransferService.JALTANIADownloadRequest request, System.AsyncCallback callback, object asyncState) {
                return base.Channel.BeginDownloadJALTANIABinaryCatalogItem(request, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            private System.IAsyncResult BeginDownloadJALTANIABinaryCatalogItem(string ItemId, System.AsyncCallback callback, object asyncState) {
                GaldaBex.Services.BinaryTransferService.JALTANIADownloadRequest inValue = new GaldaBex.Services.BinaryTransferService.JALTANIADownloadRequest();
                inValue.ItemId = ItemId;
                return ((GaldaBex.Services.BinaryTransferService.IBinaryTransferService)(this)).BeginDownloadJALTANIABinaryCatalogItem(inValue, callback, asyncState);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            GaldaBex.Services.BinaryTransferService.RemoteFileInfo GaldaBex.Services.BinaryTransferService.IBinaryTransferService.EndDownloadJALTANIABinaryCatalogItem(System.IAsyncResult result) {
                return base.Channel.EndDownloadJALTANIABinaryCatalogItem(result);
            }
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            private byte[] EndDownloadJALTANIABinaryCatalogItem(System.IAsyncResult result) {
                GaldaBex.Services.BinaryTransferService.RemoteFileInfo result1 = ((GaldaBex.Services.BinaryTransferService.IBinaryTransferService)(this)).EndDownloadJALTANIABinaryCatalogItem(result);
                return result1.FileByteStream;
            }
            
            private System.IAsyncResult OnBeginDownloadJALTANIABinaryCatalogItem(object[] inValues, System.AsyncCallback callback, object asyncState) {
                string ItemId = ((string)(inValues[0]));
                return this.BeginDownloadJALTANIABinaryCatalogItem(ItemId, callback, asyncState);
            }
            
            private object[] OnEndDownloadJALTANIABinaryCatalogItem(System.IAsyncResult result) {
                byte[] retVal = this.EndDownloadJALTANIABinaryCatalogItem(result);
                return new object[] {
                        retVal};
            }
            
            private void OnDownloadJALTANIABinaryCatalogItemCompleted(object state) {
                if ((this.DownloadJALTANIABinaryCatalogItemCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.InvokeAsyncCompletedEventArgs)(state));
                    this.DownloadJALTANIABinaryCatalogItemCompleted(this, new DownloadJALTANIABinaryCatalogItemCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void DownloadJALTANIABinaryCatalogItemAsync(string ItemId) {
                this.DownloadJALTANIABinaryCatalogItemAsync(ItemId, null);
            }
            
            public void DownloadJALTANIABinaryCatalogItemAsync(string ItemId, object userState) {
                if ((this.onBeginDownloadJALTANIABinaryCatalogItemDelegate == null)) {
                    this.onBeginDownloadJALTANIABinaryCatalogItemDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.BeginOperationDelegate(this.OnBeginDownloadJALTANIABinaryCatalogItem);
                }
                if ((this.onEndDownloadJALTANIABinaryCatalogItemDelegate == null)) {
                    this.onEndDownloadJALTANIABinaryCatalogItemDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.EndOperationDelegate(this.OnEndDownloadJALTANIABinaryCatalogItem);
                }
                if ((this.onDownloadJALTANIABinaryCatalogItemCompletedDelegate == null)) {
                    this.onDownloadJALTANIABinaryCatalogItemCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadJALTANIABinaryCatalogItemCompleted);
                }
                base.InvokeAsync(this.onBeginDownloadJALTANIABinaryCatalogItemDelegate, new object[] {
                            ItemId}, this.onEndDownloadJALTANIABinaryCatalogItemDelegate, this.onDownloadJALTANIABinaryCatalogItemCompletedDelegate, userState);
            }
            
            private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
            }
            
            private object[] OnEndOpen(System.IAsyncResult result) {
                ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
                return null;
            }
            
            private void OnOpenCompleted(object state) {
                if ((this.OpenCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.InvokeAsyncCompletedEventArgs)(state));
                    this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void OpenAsync() {
                this.OpenAsync(null);
            }
            
            public void OpenAsync(object userState) {
                if ((this.onBeginOpenDelegate == null)) {
                    this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.BeginOperationDelegate(this.OnBeginOpen);
                }
                if ((this.onEndOpenDelegate == null)) {
                    this.onEndOpenDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.EndOperationDelegate(this.OnEndOpen);
                }
                if ((this.onOpenCompletedDelegate == null)) {
                    this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
                }
                base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
            }
            
            private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
                return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
            }
            
            private object[] OnEndClose(System.IAsyncResult result) {
                ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
                return null;
            }
            
            private void OnCloseCompleted(object state) {
                if ((this.CloseCompleted != null)) {
                    System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.InvokeAsyncCompletedEventArgs)(state));
                    this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
                }
            }
            
            public void CloseAsync() {
                this.CloseAsync(null);
            }
            
            public void CloseAsync(object userState) {
                if ((this.onBeginCloseDelegate == null)) {
                    this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.BeginOperationDelegate(this.OnBeginClose);
                }
                if ((this.onEndCloseDelegate == null)) {
                    this.onEndCloseDelegate = new System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.EndOperationDelegate(this.OnEndClose);
                }
                if ((this.onCloseCompletedDelegate == null)) {
                    this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
                }
                base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
            }
            
            protected override GaldaBex.Services.BinaryTransferService.IBinaryTransferService CreateChannel() {
                return new BinaryTransferServiceClientChannel(this);
            }
            
            public System.Threading.Tasks.Task<GaldaBex.Services.BinaryTransferService.UploadFileResponse> UploadFileAsyncT(GaldaBex.Services.BinaryTransferService.RemoteFileInfo request) {
                return System.Threading.Tasks.Task<GaldaBex.Services.BinaryTransferService.UploadFileResponse>.Factory.FromAsync<GaldaBex.Services.BinaryTransferService.RemoteFileInfo>(new System.Func<GaldaBex.Services.BinaryTransferService.RemoteFileInfo, System.AsyncCallback, object, System.IAsyncResult>(base.Channel.BeginUploadFile), new System.Func<System.IAsyncResult, GaldaBex.Services.BinaryTransferService.UploadFileResponse>(base.Channel.EndUploadFile), request, null);
            }
            
            public System.Threading.Tasks.Task<GaldaBex.Services.BinaryTransferService.RemoteFileInfo> DownloadJALTANIABinaryCatalogItemAsyncT(GaldaBex.Services.BinaryTransferService.JALTANIADownloadRequest request) {
                return System.Threading.Tasks.Task<GaldaBex.Services.BinaryTransferService.RemoteFileInfo>.Factory.FromAsync<GaldaBex.Services.BinaryTransferService.JALTANIADownloadRequest>(new System.Func<GaldaBex.Services.BinaryTransferService.JALTANIADownloadRequest, System.AsyncCallback, object, System.IAsyncResult>(base.Channel.BeginDownloadJALTANIABinaryCatalogItem), new System.Func<System.IAsyncResult, GaldaBex.Services.BinaryTransferService.RemoteFileInfo>(base.Channel.EndDownloadJALTANIABinaryCatalogItem), request, null);
            }
            
            public System.Threading.Tasks.Task<GaldaBex.Services.BinaryTransferService.UploadFileResponse> UploadJALTANIABinaryAsyncT(GaldaBex.Services.BinaryTransferService.RemoteFileInfo request) {
                return System.Threading.Tasks.Task<GaldaBex.Services.BinaryTransferService.UploadFileResponse>.Factory.FromAsync<GaldaBex.Services.BinaryTransferService.RemoteFileInfo>(new System.Func<GaldaBex.Services.BinaryTransferService.RemoteFileInfo, System.AsyncCallback, object, System.IAsyncResult>(base.Channel.BeginUploadJALTANIABinary), new System.Func<System.IAsyncResult, GaldaBex.Services.BinaryTransferService.UploadFileResponse>(base.Channel.EndUploadJALTANIABinary), request, null);
            }
            
            private class BinaryTransferServiceClientChannel : System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>.ChannelBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService>, GaldaBex.Services.BinaryTransferService.IBinaryTransferService {
                
                public BinaryTransferServiceClientChannel(System.ServiceModel.ClientBase<GaldaBex.Services.BinaryTransferService.IBinaryTransferService> client) : 
                        base(client) {
                }
                
                public System.IAsyncResult BeginUploadFile(GaldaBex.Services.BinaryTransferService.RemoteFileInfo request, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[1];
                    _args[0] = request;
                    System.IAsyncResult _result = base.BeginInvoke("UploadFile", _args, callback, asyncState);
                    return _result;
                }
                
                public GaldaBex.Services.BinaryTransferService.UploadFileResponse EndUploadFile(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    GaldaBex.Services.BinaryTransferService.UploadFileResponse _result = ((GaldaBex.Services.BinaryTransferService.UploadFileResponse)(base.EndInvoke("UploadFile", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginUploadJALTANIABinary(GaldaBex.Services.BinaryTransferService.RemoteFileInfo request, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[1];
                    _args[0] = request;
                    System.IAsyncResult _result = base.BeginInvoke("UploadJALTANIABinary", _args, callback, asyncState);
                    return _result;
                }
                
                public GaldaBex.Services.BinaryTransferService.UploadFileResponse EndUploadJALTANIABinary(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    GaldaBex.Services.BinaryTransferService.UploadFileResponse _result = ((GaldaBex.Services.BinaryTransferService.UploadFileResponse)(base.EndInvoke("UploadJALTANIABinary", _args, result)));
                    return _result;
                }
                
                public System.IAsyncResult BeginDownloadJALTANIABinaryCatalogItem(GaldaBex.Services.BinaryTransferService.JALTANIADownloadRequest request, System.AsyncCallback callback, object asyncState) {
                    object[] _args = new object[1];
                    _args[0] = request;
                    System.IAsyncResult _result = base.BeginInvoke("DownloadJALTANIABinaryCatalogItem", _args, callback, asyncState);
                    return _result;
                }
                
                public GaldaBex.Services.BinaryTransferService.RemoteFileInfo EndDownloadJALTANIABinaryCatalogItem(System.IAsyncResult result) {
                    object[] _args = new object[0];
                    GaldaBex.Services.BinaryTransferService.RemoteFileInfo _result = ((GaldaBex.Services.BinaryTransferService.RemoteFileInfo)(base.EndInvoke("DownloadJALTANIABinaryCatalogItem", _args, result)));
                    return _result;
                }
            }
        }
    }
}
