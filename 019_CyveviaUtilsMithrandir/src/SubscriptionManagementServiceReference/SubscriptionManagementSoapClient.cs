// Request, response and client classes of the service contract beside this file, written from their callers.
namespace Cyvevia.Utils.Mithrandir.SubscriptionManagementServiceReference {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserSubscriptionsRequest {
        
        [MessageBodyMemberAttribute(Name="GetUserSubscriptions", Namespace="http://www.publisher.example", Order=0)]
        public GetUserSubscriptionsRequestBody Body;
        
        public GetUserSubscriptionsRequest() {
        }
        
        public GetUserSubscriptionsRequest(GetUserSubscriptionsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetUserSubscriptionsRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string email;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserSubscriptionsResponse {
        
        [MessageBodyMemberAttribute(Name="GetUserSubscriptionsResponse", Namespace="http://www.publisher.example", Order=0)]
        public GetUserSubscriptionsResponseBody Body;
        
        public GetUserSubscriptionsResponse() {
        }
        
        public GetUserSubscriptionsResponse(GetUserSubscriptionsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetUserSubscriptionsResponseBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public UserProductInfo[] GetUserSubscriptionsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserSubscriptionsAdvancedRequest {
        
        [MessageBodyMemberAttribute(Name="GetUserSubscriptionsAdvanced", Namespace="http://www.publisher.example", Order=0)]
        public GetUserSubscriptionsAdvancedRequestBody Body;
        
        public GetUserSubscriptionsAdvancedRequest() {
        }
        
        public GetUserSubscriptionsAdvancedRequest(GetUserSubscriptionsAdvancedRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetUserSubscriptionsAdvancedRequestBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUserSubscriptionsAdvancedResponse {
        
        [MessageBodyMemberAttribute(Name="GetUserSubscriptionsAdvancedResponse", Namespace="http://www.publisher.example", Order=0)]
        public GetUserSubscriptionsAdvancedResponseBody Body;
        
        public GetUserSubscriptionsAdvancedResponse() {
        }
        
        public GetUserSubscriptionsAdvancedResponse(GetUserSubscriptionsAdvancedResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetUserSubscriptionsAdvancedResponseBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetCustomerSubscriptionsRequest {
        
        [MessageBodyMemberAttribute(Name="GetCustomerSubscriptions", Namespace="http://www.publisher.example", Order=0)]
        public GetCustomerSubscriptionsRequestBody Body;
        
        public GetCustomerSubscriptionsRequest() {
        }
        
        public GetCustomerSubscriptionsRequest(GetCustomerSubscriptionsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetCustomerSubscriptionsRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string customerNumber;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetCustomerSubscriptionsResponse {
        
        [MessageBodyMemberAttribute(Name="GetCustomerSubscriptionsResponse", Namespace="http://www.publisher.example", Order=0)]
        public GetCustomerSubscriptionsResponseBody Body;
        
        public GetCustomerSubscriptionsResponse() {
        }
        
        public GetCustomerSubscriptionsResponse(GetCustomerSubscriptionsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetCustomerSubscriptionsResponseBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SubscriptionInfo[] GetCustomerSubscriptionsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUsersRequest {
        
        [MessageBodyMemberAttribute(Name="GetUsers", Namespace="http://www.publisher.example", Order=0)]
        public GetUsersRequestBody Body;
        
        public GetUsersRequest() {
        }
        
        public GetUsersRequest(GetUsersRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetUsersRequestBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetUsersResponse {
        
        [MessageBodyMemberAttribute(Name="GetUsersResponse", Namespace="http://www.publisher.example", Order=0)]
        public GetUsersResponseBody Body;
        
        public GetUsersResponse() {
        }
        
        public GetUsersResponse(GetUsersResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetUsersResponseBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SetCustomerSubscriptionRequest {
        
        [MessageBodyMemberAttribute(Name="SetCustomerSubscription", Namespace="http://www.publisher.example", Order=0)]
        public SetCustomerSubscriptionRequestBody Body;
        
        public SetCustomerSubscriptionRequest() {
        }
        
        public SetCustomerSubscriptionRequest(SetCustomerSubscriptionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class SetCustomerSubscriptionRequestBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SetCustomerSubscriptionResponse {
        
        [MessageBodyMemberAttribute(Name="SetCustomerSubscriptionResponse", Namespace="http://www.publisher.example", Order=0)]
        public SetCustomerSubscriptionResponseBody Body;
        
        public SetCustomerSubscriptionResponse() {
        }
        
        public SetCustomerSubscriptionResponse(SetCustomerSubscriptionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class SetCustomerSubscriptionResponseBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SetLegacySubscriptionRequest {
        
        [MessageBodyMemberAttribute(Name="SetLegacySubscription", Namespace="http://www.publisher.example", Order=0)]
        public SetLegacySubscriptionRequestBody Body;
        
        public SetLegacySubscriptionRequest() {
        }
        
        public SetLegacySubscriptionRequest(SetLegacySubscriptionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class SetLegacySubscriptionRequestBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class SetLegacySubscriptionResponse {
        
        [MessageBodyMemberAttribute(Name="SetLegacySubscriptionResponse", Namespace="http://www.publisher.example", Order=0)]
        public SetLegacySubscriptionResponseBody Body;
        
        public SetLegacySubscriptionResponse() {
        }
        
        public SetLegacySubscriptionResponse(SetLegacySubscriptionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class SetLegacySubscriptionResponseBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class AddUserToSubscriptionRequest {
        
        [MessageBodyMemberAttribute(Name="AddUserToSubscription", Namespace="http://www.publisher.example", Order=0)]
        public AddUserToSubscriptionRequestBody Body;
        
        public AddUserToSubscriptionRequest() {
        }
        
        public AddUserToSubscriptionRequest(AddUserToSubscriptionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class AddUserToSubscriptionRequestBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class AddUserToSubscriptionResponse {
        
        [MessageBodyMemberAttribute(Name="AddUserToSubscriptionResponse", Namespace="http://www.publisher.example", Order=0)]
        public AddUserToSubscriptionResponseBody Body;
        
        public AddUserToSubscriptionResponse() {
        }
        
        public AddUserToSubscriptionResponse(AddUserToSubscriptionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class AddUserToSubscriptionResponseBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveUserRequest {
        
        [MessageBodyMemberAttribute(Name="RemoveUser", Namespace="http://www.publisher.example", Order=0)]
        public RemoveUserRequestBody Body;
        
        public RemoveUserRequest() {
        }
        
        public RemoveUserRequest(RemoveUserRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class RemoveUserRequestBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveUserResponse {
        
        [MessageBodyMemberAttribute(Name="RemoveUserResponse", Namespace="http://www.publisher.example", Order=0)]
        public RemoveUserResponseBody Body;
        
        public RemoveUserResponse() {
        }
        
        public RemoveUserResponse(RemoveUserResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class RemoveUserResponseBody {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="UserProductInfo", Namespace="http://www.publisher.example")]
    public partial class UserProductInfo {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string materialNr;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public DateTime expiryDate;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SubscriptionInfo", Namespace="http://www.publisher.example")]
    public partial class SubscriptionInfo {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public SubscriptionProductInfo[] subscriptionProducts;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SubscriptionProductInfo", Namespace="http://www.publisher.example")]
    public partial class SubscriptionProductInfo {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string materialNr;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SubscriptionManagementSoapClient : System.ServiceModel.ClientBase<SubscriptionManagementSoap>, SubscriptionManagementSoap {
        
        public SubscriptionManagementSoapClient() {
        }
        
        public SubscriptionManagementSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SubscriptionManagementSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SubscriptionManagementSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SubscriptionManagementSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserSubscriptionsResponse SubscriptionManagementSoap.GetUserSubscriptions(GetUserSubscriptionsRequest request) {
            return base.Channel.GetUserSubscriptions(request);
        }
        
        public UserProductInfo[] GetUserSubscriptions(string email) {
            GetUserSubscriptionsRequest inValue = new GetUserSubscriptionsRequest();
            inValue.Body = new GetUserSubscriptionsRequestBody();
            inValue.Body.email = email;
            GetUserSubscriptionsResponse retVal = ((SubscriptionManagementSoap)(this)).GetUserSubscriptions(inValue);
            return retVal.Body.GetUserSubscriptionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUserSubscriptionsAdvancedResponse SubscriptionManagementSoap.GetUserSubscriptionsAdvanced(GetUserSubscriptionsAdvancedRequest request) {
            return base.Channel.GetUserSubscriptionsAdvanced(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCustomerSubscriptionsResponse SubscriptionManagementSoap.GetCustomerSubscriptions(GetCustomerSubscriptionsRequest request) {
            return base.Channel.GetCustomerSubscriptions(request);
        }
        
        public SubscriptionInfo[] GetCustomerSubscriptions(string customerNumber) {
            GetCustomerSubscriptionsRequest inValue = new GetCustomerSubscriptionsRequest();
            inValue.Body = new GetCustomerSubscriptionsRequestBody();
            inValue.Body.customerNumber = customerNumber;
            GetCustomerSubscriptionsResponse retVal = ((SubscriptionManagementSoap)(this)).GetCustomerSubscriptions(inValue);
            return retVal.Body.GetCustomerSubscriptionsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUsersResponse SubscriptionManagementSoap.GetUsers(GetUsersRequest request) {
            return base.Channel.GetUsers(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetCustomerSubscriptionResponse SubscriptionManagementSoap.SetCustomerSubscription(SetCustomerSubscriptionRequest request) {
            return base.Channel.SetCustomerSubscription(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetLegacySubscriptionResponse SubscriptionManagementSoap.SetLegacySubscription(SetLegacySubscriptionRequest request) {
            return base.Channel.SetLegacySubscription(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddUserToSubscriptionResponse SubscriptionManagementSoap.AddUserToSubscription(AddUserToSubscriptionRequest request) {
            return base.Channel.AddUserToSubscription(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RemoveUserResponse SubscriptionManagementSoap.RemoveUser(RemoveUserRequest request) {
            return base.Channel.RemoveUser(request);
        }
    }
}
