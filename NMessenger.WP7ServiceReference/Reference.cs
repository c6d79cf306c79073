#pragma warning disable 1591

namespace NMessenger.WP7ServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WP7ServiceReference.WP7DomainServiceSoap")]
    public interface WP7DomainServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WP7DomainServiceSoap/GetWP7HistorySet", ReplyAction="http://tempuri.org/WP7DomainServiceSoap/GetWP7HistorySetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NMessenger.WP7ServiceReference.DomainServiceFault), Action="http://tempuri.org/WP7DomainServiceSoap/GetWP7HistorySetDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        System.IAsyncResult BeginGetWP7HistorySet(NMessenger.WP7ServiceReference.GetWP7HistorySetRequest request, System.AsyncCallback callback, object asyncState);
        
        NMessenger.WP7ServiceReference.GetWP7HistorySetResponse EndGetWP7HistorySet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WP7DomainServiceSoap/GetWP7UriListSet", ReplyAction="http://tempuri.org/WP7DomainServiceSoap/GetWP7UriListSetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NMessenger.WP7ServiceReference.DomainServiceFault), Action="http://tempuri.org/WP7DomainServiceSoap/GetWP7UriListSetDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        System.IAsyncResult BeginGetWP7UriListSet(NMessenger.WP7ServiceReference.GetWP7UriListSetRequest request, System.AsyncCallback callback, object asyncState);
        
        NMessenger.WP7ServiceReference.GetWP7UriListSetResponse EndGetWP7UriListSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/WP7DomainServiceSoap/SubmitChanges", ReplyAction="http://tempuri.org/WP7DomainServiceSoap/SubmitChangesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NMessenger.WP7ServiceReference.DomainServiceFault), Action="http://tempuri.org/WP7DomainServiceSoap/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        System.IAsyncResult BeginSubmitChanges(NMessenger.WP7ServiceReference.SubmitChangesRequest request, System.AsyncCallback callback, object asyncState);
        
        NMessenger.WP7ServiceReference.SubmitChangesResponse EndSubmitChanges(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWP7HistorySet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWP7HistorySetRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWP7HistorySetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWP7HistorySetResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public NMessenger.WP7ServiceReference.QueryResultOfWP7History GetWP7HistorySetResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWP7UriListSet", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWP7UriListSetRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWP7UriListSetResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWP7UriListSetResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public NMessenger.WP7ServiceReference.QueryResultOfWP7UriList GetWP7UriListSetResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitChanges", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SubmitChangesRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public NMessenger.WP7ServiceReference.ChangeSetEntry[] changeSet;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitChangesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SubmitChangesResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public NMessenger.WP7ServiceReference.ChangeSetEntry[] SubmitChangesResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfWP7History", Namespace="DomainServices")]
    public partial class QueryResultOfWP7History : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NMessenger.WP7ServiceReference.WP7History[] RootResults { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalCount { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfWP7UriList", Namespace="DomainServices")]
    public partial class QueryResultOfWP7UriList : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NMessenger.WP7ServiceReference.WP7UriList[] RootResults { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalCount { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WP7History", Namespace="http://schemas.datacontract.org/2004/07/WP7Host.Web")]
    public partial class WP7History : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Action { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RegDT { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UptDT { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseBT { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WP7UriListId { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WP7UriList", Namespace="http://schemas.datacontract.org/2004/07/WP7Host.Web")]
    public partial class WP7UriList : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChannelUri { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RegDT { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UptDT { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseBT { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangeSetEntry", Namespace="DomainServices")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NMessenger.WP7ServiceReference.WP7History))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NMessenger.WP7ServiceReference.WP7UriList))]
    public partial class ChangeSetEntry : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NMessenger.WP7ServiceReference.DomainOperation Operation { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object Entity { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DomainServiceFault", Namespace="DomainServices")]
    public partial class DomainServiceFault : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorCode { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetWP7HistorySetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetWP7HistorySetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public NMessenger.WP7ServiceReference.GetWP7HistorySetResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((NMessenger.WP7ServiceReference.GetWP7HistorySetResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetWP7UriListSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetWP7UriListSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public NMessenger.WP7ServiceReference.GetWP7UriListSetResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((NMessenger.WP7ServiceReference.GetWP7UriListSetResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SubmitChangesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SubmitChangesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public NMessenger.WP7ServiceReference.SubmitChangesResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((NMessenger.WP7ServiceReference.SubmitChangesResponse)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DomainOperation", Namespace="DomainServices")]
    public enum DomainOperation : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Query = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Insert = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Update = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Delete = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Custom = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Invoke = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WP7DomainServiceSoapClient : System.ServiceModel.ClientBase<NMessenger.WP7ServiceReference.WP7DomainServiceSoap>, NMessenger.WP7ServiceReference.WP7DomainServiceSoap {
        
        private BeginOperationDelegate onBeginGetWP7HistorySetDelegate;
        
        private EndOperationDelegate onEndGetWP7HistorySetDelegate;
        
        private System.Threading.SendOrPostCallback onGetWP7HistorySetCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetWP7UriListSetDelegate;
        
        private EndOperationDelegate onEndGetWP7UriListSetDelegate;
        
        private System.Threading.SendOrPostCallback onGetWP7UriListSetCompletedDelegate;
        
        private BeginOperationDelegate onBeginSubmitChangesDelegate;
        
        private EndOperationDelegate onEndSubmitChangesDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitChangesCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public event System.EventHandler<NMessenger.WP7ServiceReference.GetWP7HistorySetCompletedEventArgs> GetWP7HistorySetCompleted;
        
        public event System.EventHandler<NMessenger.WP7ServiceReference.GetWP7UriListSetCompletedEventArgs> GetWP7UriListSetCompleted;
        
        public event System.EventHandler<NMessenger.WP7ServiceReference.SubmitChangesCompletedEventArgs> SubmitChangesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        public WP7DomainServiceSoapClient() {
        }
        
        public WP7DomainServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WP7DomainServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WP7DomainServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WP7DomainServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCo" +
                            "okieContainerBindingElement.");
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NMessenger.WP7ServiceReference.WP7DomainServiceSoap.BeginGetWP7HistorySet(NMessenger.WP7ServiceReference.GetWP7HistorySetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWP7HistorySet(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NMessenger.WP7ServiceReference.GetWP7HistorySetResponse NMessenger.WP7ServiceReference.WP7DomainServiceSoap.EndGetWP7HistorySet(System.IAsyncResult result) {
            return base.Channel.EndGetWP7HistorySet(result);
        }
        
        private System.IAsyncResult OnBeginGetWP7HistorySet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            NMessenger.WP7ServiceReference.GetWP7HistorySetRequest inValue0 = ((NMessenger.WP7ServiceReference.GetWP7HistorySetRequest)(inValues[0]));
            return ((NMessenger.WP7ServiceReference.WP7DomainServiceSoap)(this)).BeginGetWP7HistorySet(inValue0, callback, asyncState);
        }
        
        private object[] OnEndGetWP7HistorySet(System.IAsyncResult result) {
            NMessenger.WP7ServiceReference.GetWP7HistorySetResponse retVal = ((NMessenger.WP7ServiceReference.WP7DomainServiceSoap)(this)).EndGetWP7HistorySet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWP7HistorySetCompleted(object state) {
            if ((this.GetWP7HistorySetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWP7HistorySetCompleted(this, new GetWP7HistorySetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWP7HistorySetAsync(NMessenger.WP7ServiceReference.GetWP7HistorySetRequest request) {
            this.GetWP7HistorySetAsync(request, null);
        }
        
        public void GetWP7HistorySetAsync(NMessenger.WP7ServiceReference.GetWP7HistorySetRequest request, object userState) {
            if ((this.onBeginGetWP7HistorySetDelegate == null)) {
                this.onBeginGetWP7HistorySetDelegate = new BeginOperationDelegate(this.OnBeginGetWP7HistorySet);
            }
            if ((this.onEndGetWP7HistorySetDelegate == null)) {
                this.onEndGetWP7HistorySetDelegate = new EndOperationDelegate(this.OnEndGetWP7HistorySet);
            }
            if ((this.onGetWP7HistorySetCompletedDelegate == null)) {
                this.onGetWP7HistorySetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWP7HistorySetCompleted);
            }
            base.InvokeAsync(this.onBeginGetWP7HistorySetDelegate, new object[] {
                        request}, this.onEndGetWP7HistorySetDelegate, this.onGetWP7HistorySetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NMessenger.WP7ServiceReference.WP7DomainServiceSoap.BeginGetWP7UriListSet(NMessenger.WP7ServiceReference.GetWP7UriListSetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWP7UriListSet(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NMessenger.WP7ServiceReference.GetWP7UriListSetResponse NMessenger.WP7ServiceReference.WP7DomainServiceSoap.EndGetWP7UriListSet(System.IAsyncResult result) {
            return base.Channel.EndGetWP7UriListSet(result);
        }
        
        private System.IAsyncResult OnBeginGetWP7UriListSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            NMessenger.WP7ServiceReference.GetWP7UriListSetRequest inValue0 = ((NMessenger.WP7ServiceReference.GetWP7UriListSetRequest)(inValues[0]));
            return ((NMessenger.WP7ServiceReference.WP7DomainServiceSoap)(this)).BeginGetWP7UriListSet(inValue0, callback, asyncState);
        }
        
        private object[] OnEndGetWP7UriListSet(System.IAsyncResult result) {
            NMessenger.WP7ServiceReference.GetWP7UriListSetResponse retVal = ((NMessenger.WP7ServiceReference.WP7DomainServiceSoap)(this)).EndGetWP7UriListSet(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWP7UriListSetCompleted(object state) {
            if ((this.GetWP7UriListSetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetWP7UriListSetCompleted(this, new GetWP7UriListSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWP7UriListSetAsync(NMessenger.WP7ServiceReference.GetWP7UriListSetRequest request) {
            this.GetWP7UriListSetAsync(request, null);
        }
        
        public void GetWP7UriListSetAsync(NMessenger.WP7ServiceReference.GetWP7UriListSetRequest request, object userState) {
            if ((this.onBeginGetWP7UriListSetDelegate == null)) {
                this.onBeginGetWP7UriListSetDelegate = new BeginOperationDelegate(this.OnBeginGetWP7UriListSet);
            }
            if ((this.onEndGetWP7UriListSetDelegate == null)) {
                this.onEndGetWP7UriListSetDelegate = new EndOperationDelegate(this.OnEndGetWP7UriListSet);
            }
            if ((this.onGetWP7UriListSetCompletedDelegate == null)) {
                this.onGetWP7UriListSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWP7UriListSetCompleted);
            }
            base.InvokeAsync(this.onBeginGetWP7UriListSetDelegate, new object[] {
                        request}, this.onEndGetWP7UriListSetDelegate, this.onGetWP7UriListSetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult NMessenger.WP7ServiceReference.WP7DomainServiceSoap.BeginSubmitChanges(NMessenger.WP7ServiceReference.SubmitChangesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitChanges(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NMessenger.WP7ServiceReference.SubmitChangesResponse NMessenger.WP7ServiceReference.WP7DomainServiceSoap.EndSubmitChanges(System.IAsyncResult result) {
            return base.Channel.EndSubmitChanges(result);
        }
        
        private System.IAsyncResult OnBeginSubmitChanges(object[] inValues, System.AsyncCallback callback, object asyncState) {
            NMessenger.WP7ServiceReference.SubmitChangesRequest inValue0 = ((NMessenger.WP7ServiceReference.SubmitChangesRequest)(inValues[0]));
            return ((NMessenger.WP7ServiceReference.WP7DomainServiceSoap)(this)).BeginSubmitChanges(inValue0, callback, asyncState);
        }
        
        private object[] OnEndSubmitChanges(System.IAsyncResult result) {
            NMessenger.WP7ServiceReference.SubmitChangesResponse retVal = ((NMessenger.WP7ServiceReference.WP7DomainServiceSoap)(this)).EndSubmitChanges(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubmitChangesCompleted(object state) {
            if ((this.SubmitChangesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitChangesCompleted(this, new SubmitChangesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitChangesAsync(NMessenger.WP7ServiceReference.SubmitChangesRequest request) {
            this.SubmitChangesAsync(request, null);
        }
        
        public void SubmitChangesAsync(NMessenger.WP7ServiceReference.SubmitChangesRequest request, object userState) {
            if ((this.onBeginSubmitChangesDelegate == null)) {
                this.onBeginSubmitChangesDelegate = new BeginOperationDelegate(this.OnBeginSubmitChanges);
            }
            if ((this.onEndSubmitChangesDelegate == null)) {
                this.onEndSubmitChangesDelegate = new EndOperationDelegate(this.OnEndSubmitChanges);
            }
            if ((this.onSubmitChangesCompletedDelegate == null)) {
                this.onSubmitChangesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitChangesCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitChangesDelegate, new object[] {
                        request}, this.onEndSubmitChangesDelegate, this.onSubmitChangesCompletedDelegate, userState);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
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
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override NMessenger.WP7ServiceReference.WP7DomainServiceSoap CreateChannel() {
            return new WP7DomainServiceSoapClientChannel(this);
        }
        
        private class WP7DomainServiceSoapClientChannel : ChannelBase<NMessenger.WP7ServiceReference.WP7DomainServiceSoap>, NMessenger.WP7ServiceReference.WP7DomainServiceSoap {
            
            public WP7DomainServiceSoapClientChannel(System.ServiceModel.ClientBase<NMessenger.WP7ServiceReference.WP7DomainServiceSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetWP7HistorySet(NMessenger.WP7ServiceReference.GetWP7HistorySetRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetWP7HistorySet", _args, callback, asyncState);
                return _result;
            }
            
            public NMessenger.WP7ServiceReference.GetWP7HistorySetResponse EndGetWP7HistorySet(System.IAsyncResult result) {
                object[] _args = new object[0];
                NMessenger.WP7ServiceReference.GetWP7HistorySetResponse _result = ((NMessenger.WP7ServiceReference.GetWP7HistorySetResponse)(base.EndInvoke("GetWP7HistorySet", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetWP7UriListSet(NMessenger.WP7ServiceReference.GetWP7UriListSetRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetWP7UriListSet", _args, callback, asyncState);
                return _result;
            }
            
            public NMessenger.WP7ServiceReference.GetWP7UriListSetResponse EndGetWP7UriListSet(System.IAsyncResult result) {
                object[] _args = new object[0];
                NMessenger.WP7ServiceReference.GetWP7UriListSetResponse _result = ((NMessenger.WP7ServiceReference.GetWP7UriListSetResponse)(base.EndInvoke("GetWP7UriListSet", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubmitChanges(NMessenger.WP7ServiceReference.SubmitChangesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SubmitChanges", _args, callback, asyncState);
                return _result;
            }
            
            public NMessenger.WP7ServiceReference.SubmitChangesResponse EndSubmitChanges(System.IAsyncResult result) {
                object[] _args = new object[0];
                NMessenger.WP7ServiceReference.SubmitChangesResponse _result = ((NMessenger.WP7ServiceReference.SubmitChangesResponse)(base.EndInvoke("SubmitChanges", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591
