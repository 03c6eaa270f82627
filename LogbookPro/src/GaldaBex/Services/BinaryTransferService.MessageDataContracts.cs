namespace GaldaBex.Services {
    public partial class BinaryTransferService {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.MessageContractAttribute(WrapperName="RemoteFileInfo", WrapperNamespace="http://webservices.nc-software.example/apps/2013/09/", IsWrapped=true)]
        public partial class RemoteFileInfo {
            
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.nc-software.example/apps/2013/09/", Order=0)]
            public byte[] FileByteStream;
            
            public RemoteFileInfo() {
            }
            
            public RemoteFileInfo(byte[] FileByteStream) {
                this.FileByteStream = FileByteStream;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.MessageContractAttribute(WrapperName="UploadFileResponse", WrapperNamespace="http://webservices.nc-software.example/apps/2013/09/", IsWrapped=true)]
        public partial class UploadFileResponse {
            
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.nc-software.example/apps/2013/09/", Order=0)]
            public string Filename;
            
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.nc-software.example/apps/2013/09/", Order=1)]
            public bool Succeeded;
            
            public UploadFileResponse() {
            }
            
            public UploadFileResponse(string Filename, bool Succeeded) {
                this.Filename = Filename;
                this.Succeeded = Succeeded;
            }
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.MessageContractAttribute(WrapperName="JALTANIADownloadRequest", WrapperNamespace="http://webservices.nc-software.example/apps/2013/09/", IsWrapped=true)]
        public partial class JALTANIADownloadRequest {
            
            [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webservices.nc-software.example/apps/2013/09/", Order=0)]
            public string ItemId;
            
            public JALTANIADownloadRequest() {
            }
            
            public JALTANIADownloadRequest(string ItemId) {
                this.ItemId = ItemId;
            }
        }
    }
}
