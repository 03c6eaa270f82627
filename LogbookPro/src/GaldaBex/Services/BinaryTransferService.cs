namespace GaldaBex.Services {
    
    
    public partial class BinaryTransferService {
        
        public BinaryTransferService() {
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        [System.ServiceModel.ServiceContractAttribute(Namespace="http://webservices.nc-software.example/apps/2013/09/", ConfigurationName="IBinaryTransferService")]
        public interface IBinaryTransferService {
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.example/apps/2013/09/IBinaryTransferService/UploadFile" +
                "", ReplyAction="http://webservices.nc-software.example/apps/2013/09/IBinaryTransferService/UploadFil" +
                "eResponse")]
            System.IAsyncResult BeginUploadFile(GaldaBex.Services.BinaryTransferService.RemoteFileInfo request, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Services.BinaryTransferService.UploadFileResponse EndUploadFile(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.example/apps/2013/09/IBinaryTransferService/UploadJALTANIA" +
                "Binary", ReplyAction="http://webservices.nc-software.example/apps/2013/09/IBinaryTransferService/UploadJALTANIA" +
                "BinaryResponse")]
            System.IAsyncResult BeginUploadJALTANIABinary(GaldaBex.Services.BinaryTransferService.RemoteFileInfo request, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Services.BinaryTransferService.UploadFileResponse EndUploadJALTANIABinary(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://webservices.nc-software.example/apps/2013/09/IBinaryTransferService/DownloadJALTANIA" +
                "BinaryCatalogItem", ReplyAction="http://webservices.nc-software.example/apps/2013/09/IBinaryTransferService/DownloadJALTANIA" +
                "BinaryCatalogItemResponse")]
            System.IAsyncResult BeginDownloadJALTANIABinaryCatalogItem(GaldaBex.Services.BinaryTransferService.JALTANIADownloadRequest request, System.AsyncCallback callback, object asyncState);
            
            GaldaBex.Services.BinaryTransferService.RemoteFileInfo EndDownloadJALTANIABinaryCatalogItem(System.IAsyncResult result);
        }
    }
}
