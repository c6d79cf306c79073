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
