namespace K2lib.fxtWcf {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal class fxtWcfClient : System.ServiceModel.ClientBase<fxtWcf>, fxtWcf {
        
        private System.ServiceModel.ClientBase<fxtWcf>.BeginOperationDelegate onBeginUploadFileDelegate;
        
        private System.ServiceModel.ClientBase<fxtWcf>.EndOperationDelegate onEndUploadFileDelegate;
        
        private System.Threading.SendOrPostCallback onUploadFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<fxtWcf>.BeginOperationDelegate onBeginUploadExcelCsvDelegate;
        
        private System.ServiceModel.ClientBase<fxtWcf>.EndOperationDelegate onEndUploadExcelCsvDelegate;
        
        private System.Threading.SendOrPostCallback onUploadExcelCsvCompletedDelegate;
        
        private System.ServiceModel.ClientBase<fxtWcf>.BeginOperationDelegate onBegingetInfoDelegate;
        
        private System.ServiceModel.ClientBase<fxtWcf>.EndOperationDelegate onEndgetInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<fxtWcf>.BeginOperationDelegate onBegingetUpdateDelegate;
        
        private System.ServiceModel.ClientBase<fxtWcf>.EndOperationDelegate onEndgetUpdateDelegate;
        
        private System.Threading.SendOrPostCallback ongetUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<fxtWcf>.BeginOperationDelegate onBegindownloadXmlDelegate;
        
        private System.ServiceModel.ClientBase<fxtWcf>.EndOperationDelegate onEnddownloadXmlDelegate;
        
        private System.Threading.SendOrPostCallback ondownloadXmlCompletedDelegate;
        
        public fxtWcfClient() {
        }
        
        public fxtWcfClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public fxtWcfClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public fxtWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public fxtWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<UploadFileCompletedEventArgs> UploadFileCompleted;
        
        public event System.EventHandler<UploadExcelCsvCompletedEventArgs> UploadExcelCsvCompleted;
        
        public event System.EventHandler<getInfoCompletedEventArgs> getInfoCompleted;
        
        public event System.EventHandler<getUpdateCompletedEventArgs> getUpdateCompleted;
        
        public event System.EventHandler<downloadXmlCompletedEventArgs> downloadXmlCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        wcfResponse fxtWcf.UploadFile(RemoteFileInfo request) {
            return base.Channel.UploadFile(request);
        }
        
        public int UploadFile(string FileName, long Length, tipoProcesso Processo, string apyKey, string id, System.IO.Stream FileByteStream, out string errorMessage) {
            RemoteFileInfo inValue = new RemoteFileInfo();
            inValue.FileName = FileName;
            inValue.Length = Length;
            inValue.Processo = Processo;
            inValue.apyKey = apyKey;
            inValue.id = id;
            inValue.FileByteStream = FileByteStream;
            wcfResponse retVal = ((fxtWcf)(this)).UploadFile(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.errorCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fxtWcf.BeginUploadFile(RemoteFileInfo request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadFile(string FileName, long Length, tipoProcesso Processo, string apyKey, string id, System.IO.Stream FileByteStream, System.AsyncCallback callback, object asyncState) {
            RemoteFileInfo inValue = new RemoteFileInfo();
            inValue.FileName = FileName;
            inValue.Length = Length;
            inValue.Processo = Processo;
            inValue.apyKey = apyKey;
            inValue.id = id;
            inValue.FileByteStream = FileByteStream;
            return ((fxtWcf)(this)).BeginUploadFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        wcfResponse fxtWcf.EndUploadFile(System.IAsyncResult result) {
            return base.Channel.EndUploadFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndUploadFile(System.IAsyncResult result, out string errorMessage) {
            wcfResponse retVal = ((fxtWcf)(this)).EndUploadFile(result);
            errorMessage = retVal.errorMessage;
            return retVal.errorCode;
        }
        
        private System.IAsyncResult OnBeginUploadFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string FileName = ((string)(inValues[0]));
            long Length = ((long)(inValues[1]));
            tipoProcesso Processo = ((tipoProcesso)(inValues[2]));
            string apyKey = ((string)(inValues[3]));
            string id = ((string)(inValues[4]));
            System.IO.Stream FileByteStream = ((System.IO.Stream)(inValues[5]));
            return this.BeginUploadFile(FileName, Length, Processo, apyKey, id, FileByteStream, callback, asyncState);
        }
        
        private object[] OnEndUploadFile(System.IAsyncResult result) {
            string errorMessage = this.GetDefaultValueForInitialization<string>();
            int retVal = this.EndUploadFile(result, out errorMessage);
            return new object[] {
                    errorMessage,
                    retVal};
        }
        
        private void OnUploadFileCompleted(object state) {
            if ((this.UploadFileCompleted != null)) {
                System.ServiceModel.ClientBase<fxtWcf>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<fxtWcf>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadFileCompleted(this, new UploadFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadFileAsync(string FileName, long Length, tipoProcesso Processo, string apyKey, string id, System.IO.Stream FileByteStream) {
            this.UploadFileAsync(FileName, Length, Processo, apyKey, id, FileByteStream, null);
        }
        
        public void UploadFileAsync(string FileName, long Length, tipoProcesso Processo, string apyKey, string id, System.IO.Stream FileByteStream, object userState) {
            if ((this.onBeginUploadFileDelegate == null)) {
                this.onBeginUploadFileDelegate = new System.ServiceModel.ClientBase<fxtWcf>.BeginOperationDelegate(this.OnBeginUploadFile);
            }
            if ((this.onEndUploadFileDelegate == null)) {
                this.onEndUploadFileDelegate = new System.ServiceModel.ClientBase<fxtWcf>.EndOperationDelegate(this.OnEndUploadFile);
            }
            if ((this.onUploadFileCompletedDelegate == null)) {
                this.onUploadFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadFileCompleted);
            }
            base.InvokeAsync(this.onBeginUploadFileDelegate, new object[] {
                        FileName,
                        Length,
                        Processo,
                        apyKey,
                        id,
                        FileByteStream}, this.onEndUploadFileDelegate, this.onUploadFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        wcfResponse fxtWcf.UploadExcelCsv(RemoteImportInfo request) {
            return base.Channel.UploadExcelCsv(request);
        }
        
        public int UploadExcelCsv(string FileName, long Length, tipoProcesso Processo, string apyKey, string id, bool soloCorretti, System.IO.Stream FileByteStream, out string errorMessage) {
            RemoteImportInfo inValue = new RemoteImportInfo();
            inValue.FileName = FileName;
            inValue.Length = Length;
            inValue.Processo = Processo;
            inValue.apyKey = apyKey;
            inValue.id = id;
            inValue.soloCorretti = soloCorretti;
            inValue.FileByteStream = FileByteStream;
            wcfResponse retVal = ((fxtWcf)(this)).UploadExcelCsv(inValue);
            errorMessage = retVal.errorMessage;
            return retVal.errorCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fxtWcf.BeginUploadExcelCsv(RemoteImportInfo request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadExcelCsv(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadExcelCsv(string FileName, long Length, tipoProcesso Processo, string apyKey, string id, bool soloCorretti, System.IO.Stream FileByteStream, System.AsyncCallback callback, object asyncState) {
            RemoteImportInfo inValue = new RemoteImportInfo();
            inValue.FileName = FileName;
            inValue.Length = Length;
            inValue.Processo = Processo;
            inValue.apyKey = apyKey;
            inValue.id = id;
            inValue.soloCorretti = soloCorretti;
            inValue.FileByteStream = FileByteStream;
            return ((fxtWcf)(this)).BeginUploadExcelCsv(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        wcfResponse fxtWcf.EndUploadExcelCsv(System.IAsyncResult result) {
            return base.Channel.EndUploadExcelCsv(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndUploadExcelCsv(System.IAsyncResult result, out string errorMessage) {
            wcfResponse retVal = ((fxtWcf)(this)).EndUploadExcelCsv(result);
            errorMessage = retVal.errorMessage;
            return retVal.errorCode;
        }
        
        private System.IAsyncResult OnBeginUploadExcelCsv(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string FileName = ((string)(inValues[0]));
            long Length = ((long)(inValues[1]));
            tipoProcesso Processo = ((tipoProcesso)(inValues[2]));
            string apyKey = ((string)(inValues[3]));
            string id = ((string)(inValues[4]));
            bool soloCorretti = ((bool)(inValues[5]));
            System.IO.Stream FileByteStream = ((System.IO.Stream)(inValues[6]));
            return this.BeginUploadExcelCsv(FileName, Length, Processo, apyKey, id, soloCorretti, FileByteStream, callback, asyncState);
        }
        
        private object[] OnEndUploadExcelCsv(System.IAsyncResult result) {
            string errorMessage = this.GetDefaultValueForInitialization<string>();
            int retVal = this.EndUploadExcelCsv(result, out errorMessage);
            return new object[] {
                    errorMessage,
                    retVal};
        }
        
        private void OnUploadExcelCsvCompleted(object state) {
            if ((this.UploadExcelCsvCompleted != null)) {
                System.ServiceModel.ClientBase<fxtWcf>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<fxtWcf>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadExcelCsvCompleted(this, new UploadExcelCsvCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UploadExcelCsvAsync(string FileName, long Length, tipoProcesso Processo, string apyKey, string id, bool soloCorretti, System.IO.Stream FileByteStream) {
            this.UploadExcelCsvAsync(FileName, Length, Processo, apyKey, id, soloCorretti, FileByteStream, null);
        }
        
        public void UploadExcelCsvAsync(string FileName, long Length, tipoProcesso Processo, string apyKey, string id, bool soloCorretti, System.IO.Stream FileByteStream, object userState) {
            if ((this.onBeginUploadExcelCsvDelegate == null)) {
                this.onBeginUploadExcelCsvDelegate = new System.ServiceModel.ClientBase<fxtWcf>.BeginOperationDelegate(this.OnBeginUploadExcelCsv);
            }
            if ((this.onEndUploadExcelCsvDelegate == null)) {
                this.onEndUploadExcelCsvDelegate = new System.ServiceModel.ClientBase<fxtWcf>.EndOperationDelegate(this.OnEndUploadExcelCsv);
            }
            if ((this.onUploadExcelCsvCompletedDelegate == null)) {
                this.onUploadExcelCsvCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadExcelCsvCompleted);
            }
            base.InvokeAsync(this.onBeginUploadExcelCsvDelegate, new object[] {
                        FileName,
                        Length,
                        Processo,
                        apyKey,
                        id,
                        soloCorretti,
                        FileByteStream}, this.onEndUploadExcelCsvDelegate, this.onUploadExcelCsvCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInfoResponse fxtWcf.getInfo(getInfoRequest request) {
            return base.Channel.getInfo(request);
        }
        
        public infoCedente getInfo(string apiKey, string id, string piva) {
            getInfoRequest inValue = new getInfoRequest();
            inValue.apiKey = apiKey;
            inValue.id = id;
            inValue.piva = piva;
            return ((fxtWcf)(this)).getInfo(inValue).getInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fxtWcf.BegingetInfo(getInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInfo(string apiKey, string id, string piva, System.AsyncCallback callback, object asyncState) {
            getInfoRequest inValue = new getInfoRequest();
            inValue.apiKey = apiKey;
            inValue.id = id;
            inValue.piva = piva;
            return ((fxtWcf)(this)).BegingetInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getInfoResponse fxtWcf.EndgetInfo(System.IAsyncResult result) {
            return base.Channel.EndgetInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public infoCedente EndgetInfo(System.IAsyncResult result) {
            return ((fxtWcf)(this)).EndgetInfo(result).getInfoResult;
        }
        
        private System.IAsyncResult OnBegingetInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string apiKey = ((string)(inValues[0]));
            string id = ((string)(inValues[1]));
            string piva = ((string)(inValues[2]));
            return this.BegingetInfo(apiKey, id, piva, callback, asyncState);
        }
        
        private object[] OnEndgetInfo(System.IAsyncResult result) {
            infoCedente retVal = this.EndgetInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetInfoCompleted(object state) {
            if ((this.getInfoCompleted != null)) {
                System.ServiceModel.ClientBase<fxtWcf>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<fxtWcf>.InvokeAsyncCompletedEventArgs)(state));
                this.getInfoCompleted(this, new getInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getInfoAsync(string apiKey, string id, string piva) {
            this.getInfoAsync(apiKey, id, piva, null);
        }
        
        public void getInfoAsync(string apiKey, string id, string piva, object userState) {
            if ((this.onBegingetInfoDelegate == null)) {
                this.onBegingetInfoDelegate = new System.ServiceModel.ClientBase<fxtWcf>.BeginOperationDelegate(this.OnBegingetInfo);
            }
            if ((this.onEndgetInfoDelegate == null)) {
                this.onEndgetInfoDelegate = new System.ServiceModel.ClientBase<fxtWcf>.EndOperationDelegate(this.OnEndgetInfo);
            }
            if ((this.ongetInfoCompletedDelegate == null)) {
                this.ongetInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetInfoDelegate, new object[] {
                        apiKey,
                        id,
                        piva}, this.onEndgetInfoDelegate, this.ongetInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUpdateResponse fxtWcf.getUpdate(getUpdateRequest request) {
            return base.Channel.getUpdate(request);
        }
        
        public byte[] getUpdate(string apiKey, string id) {
            getUpdateRequest inValue = new getUpdateRequest();
            inValue.apiKey = apiKey;
            inValue.id = id;
            return ((fxtWcf)(this)).getUpdate(inValue).getUpdateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fxtWcf.BegingetUpdate(getUpdateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUpdate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUpdate(string apiKey, string id, System.AsyncCallback callback, object asyncState) {
            getUpdateRequest inValue = new getUpdateRequest();
            inValue.apiKey = apiKey;
            inValue.id = id;
            return ((fxtWcf)(this)).BegingetUpdate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUpdateResponse fxtWcf.EndgetUpdate(System.IAsyncResult result) {
            return base.Channel.EndgetUpdate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndgetUpdate(System.IAsyncResult result) {
            return ((fxtWcf)(this)).EndgetUpdate(result).getUpdateResult;
        }
        
        private System.IAsyncResult OnBegingetUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string apiKey = ((string)(inValues[0]));
            string id = ((string)(inValues[1]));
            return this.BegingetUpdate(apiKey, id, callback, asyncState);
        }
        
        private object[] OnEndgetUpdate(System.IAsyncResult result) {
            byte[] retVal = this.EndgetUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OngetUpdateCompleted(object state) {
            if ((this.getUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<fxtWcf>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<fxtWcf>.InvokeAsyncCompletedEventArgs)(state));
                this.getUpdateCompleted(this, new getUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getUpdateAsync(string apiKey, string id) {
            this.getUpdateAsync(apiKey, id, null);
        }
        
        public void getUpdateAsync(string apiKey, string id, object userState) {
            if ((this.onBegingetUpdateDelegate == null)) {
                this.onBegingetUpdateDelegate = new System.ServiceModel.ClientBase<fxtWcf>.BeginOperationDelegate(this.OnBegingetUpdate);
            }
            if ((this.onEndgetUpdateDelegate == null)) {
                this.onEndgetUpdateDelegate = new System.ServiceModel.ClientBase<fxtWcf>.EndOperationDelegate(this.OnEndgetUpdate);
            }
            if ((this.ongetUpdateCompletedDelegate == null)) {
                this.ongetUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUpdateCompleted);
            }
            base.InvokeAsync(this.onBegingetUpdateDelegate, new object[] {
                        apiKey,
                        id}, this.onEndgetUpdateDelegate, this.ongetUpdateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadXmlResponse fxtWcf.downloadXml(downloadXmlRequest request) {
            return base.Channel.downloadXml(request);
        }
        
        public downloadXml downloadXml(string apiKey, string id, int tipo, bool compressed, int totalDocs) {
            downloadXmlRequest inValue = new downloadXmlRequest();
            inValue.apiKey = apiKey;
            inValue.id = id;
            inValue.tipo = tipo;
            inValue.compressed = compressed;
            inValue.totalDocs = totalDocs;
            return ((fxtWcf)(this)).downloadXml(inValue).downloadXmlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult fxtWcf.BegindownloadXml(downloadXmlRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindownloadXml(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindownloadXml(string apiKey, string id, int tipo, bool compressed, int totalDocs, System.AsyncCallback callback, object asyncState) {
            downloadXmlRequest inValue = new downloadXmlRequest();
            inValue.apiKey = apiKey;
            inValue.id = id;
            inValue.tipo = tipo;
            inValue.compressed = compressed;
            inValue.totalDocs = totalDocs;
            return ((fxtWcf)(this)).BegindownloadXml(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        downloadXmlResponse fxtWcf.EnddownloadXml(System.IAsyncResult result) {
            return base.Channel.EnddownloadXml(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public downloadXml EnddownloadXml(System.IAsyncResult result) {
            return ((fxtWcf)(this)).EnddownloadXml(result).downloadXmlResult;
        }
        
        private System.IAsyncResult OnBegindownloadXml(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string apiKey = ((string)(inValues[0]));
            string id = ((string)(inValues[1]));
            int tipo = ((int)(inValues[2]));
            bool compressed = ((bool)(inValues[3]));
            int totalDocs = ((int)(inValues[4]));
            return this.BegindownloadXml(apiKey, id, tipo, compressed, totalDocs, callback, asyncState);
        }
        
        private object[] OnEnddownloadXml(System.IAsyncResult result) {
            downloadXml retVal = this.EnddownloadXml(result);
            return new object[] {
                    retVal};
        }
        
        private void OndownloadXmlCompleted(object state) {
            if ((this.downloadXmlCompleted != null)) {
                System.ServiceModel.ClientBase<fxtWcf>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<fxtWcf>.InvokeAsyncCompletedEventArgs)(state));
                this.downloadXmlCompleted(this, new downloadXmlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void downloadXmlAsync(string apiKey, string id, int tipo, bool compressed, int totalDocs) {
            this.downloadXmlAsync(apiKey, id, tipo, compressed, totalDocs, null);
        }
        
        public void downloadXmlAsync(string apiKey, string id, int tipo, bool compressed, int totalDocs, object userState) {
            if ((this.onBegindownloadXmlDelegate == null)) {
                this.onBegindownloadXmlDelegate = new System.ServiceModel.ClientBase<fxtWcf>.BeginOperationDelegate(this.OnBegindownloadXml);
            }
            if ((this.onEnddownloadXmlDelegate == null)) {
                this.onEnddownloadXmlDelegate = new System.ServiceModel.ClientBase<fxtWcf>.EndOperationDelegate(this.OnEnddownloadXml);
            }
            if ((this.ondownloadXmlCompletedDelegate == null)) {
                this.ondownloadXmlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndownloadXmlCompleted);
            }
            base.InvokeAsync(this.onBegindownloadXmlDelegate, new object[] {
                        apiKey,
                        id,
                        tipo,
                        compressed,
                        totalDocs}, this.onEnddownloadXmlDelegate, this.ondownloadXmlCompletedDelegate, userState);
        }
    }
}
