namespace NMessenger.AuthenticationServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AuthenticationServiceReference.AuthenticationServiceSoap")]
    public interface AuthenticationServiceSoap {
                
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationServiceSoap/Login", ReplyAction="http://tempuri.org/AuthenticationServiceSoap/LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NMessenger.AuthenticationServiceReference.DomainServiceFault), Action="http://tempuri.org/AuthenticationServiceSoap/LoginDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        System.IAsyncResult BeginLogin(LoginRequest request, System.AsyncCallback callback, object asyncState);
        
        LoginResponse EndLogin(System.IAsyncResult result);
                
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationServiceSoap/Logout", ReplyAction="http://tempuri.org/AuthenticationServiceSoap/LogoutResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NMessenger.AuthenticationServiceReference.DomainServiceFault), Action="http://tempuri.org/AuthenticationServiceSoap/LogoutDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        System.IAsyncResult BeginLogout(LogoutRequest request, System.AsyncCallback callback, object asyncState);
        
        LogoutResponse EndLogout(System.IAsyncResult result);
                
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationServiceSoap/GetUser", ReplyAction="http://tempuri.org/AuthenticationServiceSoap/GetUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(NMessenger.AuthenticationServiceReference.DomainServiceFault), Action="http://tempuri.org/AuthenticationServiceSoap/GetUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        System.IAsyncResult BeginGetUser(GetUserRequest request, System.AsyncCallback callback, object asyncState);
        
        GetUserResponse EndGetUser(System.IAsyncResult result);
                
        [System.ServiceModel.FaultContractAttribute(typeof(NMessenger.AuthenticationServiceReference.DomainServiceFault), Action="http://tempuri.org/AuthenticationServiceSoap/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AuthenticationServiceSoap/SubmitChanges", ReplyAction="http://tempuri.org/AuthenticationServiceSoap/SubmitChangesResponse")]
        System.IAsyncResult BeginSubmitChanges(SubmitChangesRequest request, System.AsyncCallback callback, object asyncState);
        
        SubmitChangesResponse EndSubmitChanges(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoginRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool isPersistent;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string customData;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoginResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public NMessenger.AuthenticationServiceReference.QueryResultOfUser LoginResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Logout", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LogoutRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LogoutResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LogoutResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public NMessenger.AuthenticationServiceReference.QueryResultOfUser LogoutResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUserRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUserResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public NMessenger.AuthenticationServiceReference.QueryResultOfUser GetUserResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitChanges", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SubmitChangesRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public NMessenger.AuthenticationServiceReference.ChangeSetEntry[] changeSet;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitChangesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SubmitChangesResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public NMessenger.AuthenticationServiceReference.ChangeSetEntry[] SubmitChangesResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultOfUser", Namespace="DomainServices")]
    public partial class QueryResultOfUser : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NMessenger.AuthenticationServiceReference.User[] RootResults { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalCount { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/WP7Host.Web")]
    public partial class User : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangeSetEntry", Namespace="DomainServices")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(NMessenger.AuthenticationServiceReference.User))]
    public partial class ChangeSetEntry : object {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NMessenger.AuthenticationServiceReference.DomainOperation Operation { get; set; }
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DomainOperation", Namespace="DomainServices")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
}
