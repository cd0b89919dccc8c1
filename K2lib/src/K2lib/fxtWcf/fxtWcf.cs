namespace K2lib.fxtWcf {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="fxtWcf.fxtWcf")]
    internal interface fxtWcf {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/fxtWcf/UploadFile", ReplyAction="http://tempuri.org/fxtWcf/UploadFileResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        wcfResponse UploadFile(RemoteFileInfo request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/fxtWcf/UploadFile", ReplyAction="http://tempuri.org/fxtWcf/UploadFileResponse")]
        System.IAsyncResult BeginUploadFile(RemoteFileInfo request, System.AsyncCallback callback, object asyncState);
        
        wcfResponse EndUploadFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/fxtWcf/UploadExcelCsv", ReplyAction="http://tempuri.org/fxtWcf/UploadExcelCsvResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        wcfResponse UploadExcelCsv(RemoteImportInfo request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/fxtWcf/UploadExcelCsv", ReplyAction="http://tempuri.org/fxtWcf/UploadExcelCsvResponse")]
        System.IAsyncResult BeginUploadExcelCsv(RemoteImportInfo request, System.AsyncCallback callback, object asyncState);
        
        wcfResponse EndUploadExcelCsv(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/fxtWcf/getInfo", ReplyAction="http://tempuri.org/fxtWcf/getInfoResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsError))]
        getInfoResponse getInfo(getInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/fxtWcf/getInfo", ReplyAction="http://tempuri.org/fxtWcf/getInfoResponse")]
        System.IAsyncResult BegingetInfo(getInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getInfoResponse EndgetInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/fxtWcf/getUpdate", ReplyAction="http://tempuri.org/fxtWcf/getUpdateResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsError))]
        getUpdateResponse getUpdate(getUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/fxtWcf/getUpdate", ReplyAction="http://tempuri.org/fxtWcf/getUpdateResponse")]
        System.IAsyncResult BegingetUpdate(getUpdateRequest request, System.AsyncCallback callback, object asyncState);
        
        getUpdateResponse EndgetUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/fxtWcf/downloadXml", ReplyAction="http://tempuri.org/fxtWcf/downloadXmlResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(clsError))]
        downloadXmlResponse downloadXml(downloadXmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/fxtWcf/downloadXml", ReplyAction="http://tempuri.org/fxtWcf/downloadXmlResponse")]
        System.IAsyncResult BegindownloadXml(downloadXmlRequest request, System.AsyncCallback callback, object asyncState);
        
        downloadXmlResponse EnddownloadXml(System.IAsyncResult result);
    }
}
