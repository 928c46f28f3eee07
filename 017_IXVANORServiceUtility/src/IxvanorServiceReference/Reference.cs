namespace IXVANORServiceUtility.IxvanorServiceReference {
    using IXVANOR;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckUpdates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckUpdatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public IXVANOR.Product.IxvanorProduct inProduct;
        
        public CheckUpdatesRequest() {
        }
        
        public CheckUpdatesRequest(IXVANOR.Product.IxvanorProduct inProduct) {
            this.inProduct = inProduct;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckUpdatesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckUpdatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CheckUpdatesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string path;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public IXVANOR.Product.IxvanorProduct outProduct;
        
        public CheckUpdatesResponse() {
        }
        
        public CheckUpdatesResponse(bool CheckUpdatesResult, string path, IXVANOR.Product.IxvanorProduct outProduct) {
            this.CheckUpdatesResult = CheckUpdatesResult;
            this.path = path;
            this.outProduct = outProduct;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="IxvanorServiceReference.ixvanorService")]
    public interface ixvanorService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ixvanorService/CheckUpdates", ReplyAction="http://tempuri.org/ixvanorService/CheckUpdatesResponse")]
        IXVANORServiceUtility.IxvanorServiceReference.CheckUpdatesResponse CheckUpdates(IXVANORServiceUtility.IxvanorServiceReference.CheckUpdatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ixvanorService/CheckUpdates", ReplyAction="http://tempuri.org/ixvanorService/CheckUpdatesResponse")]
        System.Threading.Tasks.Task<IXVANORServiceUtility.IxvanorServiceReference.CheckUpdatesResponse> CheckUpdatesAsync(IXVANORServiceUtility.IxvanorServiceReference.CheckUpdatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ixvanorService/AddCommandToLog", ReplyAction="http://tempuri.org/ixvanorService/AddCommandToLogResponse")]
        bool AddCommandToLog(string path, IXVANOR.Analytics.IxvanorAnalytics analytics);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ixvanorService/AddCommandToLog", ReplyAction="http://tempuri.org/ixvanorService/AddCommandToLogResponse")]
        System.Threading.Tasks.Task<bool> AddCommandToLogAsync(string path, IXVANOR.Analytics.IxvanorAnalytics analytics);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ixvanorService/SendLog", ReplyAction="http://tempuri.org/ixvanorService/SendLogResponse")]
        bool SendLog(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ixvanorService/SendLog", ReplyAction="http://tempuri.org/ixvanorService/SendLogResponse")]
        System.Threading.Tasks.Task<bool> SendLogAsync(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ixvanorService/SendLogCrash", ReplyAction="http://tempuri.org/ixvanorService/SendLogCrashResponse")]
        bool SendLogCrash();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ixvanorService/SendLogCrash", ReplyAction="http://tempuri.org/ixvanorService/SendLogCrashResponse")]
        System.Threading.Tasks.Task<bool> SendLogCrashAsync();
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ixvanorServiceClient : System.ServiceModel.ClientBase<ixvanorService>, ixvanorService {
        
        public ixvanorServiceClient() {
        }
        
        public ixvanorServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ixvanorServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ixvanorServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ixvanorServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IXVANORServiceUtility.IxvanorServiceReference.CheckUpdatesResponse ixvanorService.CheckUpdates(IXVANORServiceUtility.IxvanorServiceReference.CheckUpdatesRequest request) {
            return base.Channel.CheckUpdates(request);
        }
        
        public bool CheckUpdates(IXVANOR.Product.IxvanorProduct inProduct, out string path, out IXVANOR.Product.IxvanorProduct outProduct) {
            IXVANORServiceUtility.IxvanorServiceReference.CheckUpdatesRequest inValue = new IXVANORServiceUtility.IxvanorServiceReference.CheckUpdatesRequest();
            inValue.inProduct = inProduct;
            IXVANORServiceUtility.IxvanorServiceReference.CheckUpdatesResponse retVal = ((IXVANORServiceUtility.IxvanorServiceReference.ixvanorService)(this)).CheckUpdates(inValue);
            path = retVal.path;
            outProduct = retVal.outProduct;
            return retVal.CheckUpdatesResult;
        }
        
        public System.Threading.Tasks.Task<IXVANORServiceUtility.IxvanorServiceReference.CheckUpdatesResponse> CheckUpdatesAsync(IXVANORServiceUtility.IxvanorServiceReference.CheckUpdatesRequest request) {
            return base.Channel.CheckUpdatesAsync(request);
        }
        
        public bool AddCommandToLog(string path, IXVANOR.Analytics.IxvanorAnalytics analytics) {
            return base.Channel.AddCommandToLog(path, analytics);
        }
        
        public System.Threading.Tasks.Task<bool> AddCommandToLogAsync(string path, IXVANOR.Analytics.IxvanorAnalytics analytics) {
            return base.Channel.AddCommandToLogAsync(path, analytics);
        }
        
        public bool SendLog(string fileName) {
            return base.Channel.SendLog(fileName);
        }
        
        public System.Threading.Tasks.Task<bool> SendLogAsync(string fileName) {
            return base.Channel.SendLogAsync(fileName);
        }
        
        public bool SendLogCrash() {
            return base.Channel.SendLogCrash();
        }
        
        public System.Threading.Tasks.Task<bool> SendLogCrashAsync() {
            return base.Channel.SendLogCrashAsync();
        }
    }
}
