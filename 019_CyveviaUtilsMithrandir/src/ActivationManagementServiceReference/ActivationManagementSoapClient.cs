// Request, response and client classes of the service contract beside this file, written from their callers.
namespace Cyvevia.Utils.Mithrandir.ActivationManagementServiceReference {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetCertificateRequest {
        
        [MessageBodyMemberAttribute(Name="GetCertificate", Namespace="http://www.publisher.example", Order=0)]
        public GetCertificateRequestBody Body;
        
        public GetCertificateRequest() {
        }
        
        public GetCertificateRequest(GetCertificateRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetCertificateRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string email;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string customerNumber;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class GetCertificateResponse {
        
        [MessageBodyMemberAttribute(Name="GetCertificateResponse", Namespace="http://www.publisher.example", Order=0)]
        public GetCertificateResponseBody Body;
        
        public GetCertificateResponse() {
        }
        
        public GetCertificateResponse(GetCertificateResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class GetCertificateResponseBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string GetCertificateResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ValidCustomerSubscriptionRequest {
        
        [MessageBodyMemberAttribute(Name="ValidCustomerSubscription", Namespace="http://www.publisher.example", Order=0)]
        public ValidCustomerSubscriptionRequestBody Body;
        
        public ValidCustomerSubscriptionRequest() {
        }
        
        public ValidCustomerSubscriptionRequest(ValidCustomerSubscriptionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class ValidCustomerSubscriptionRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string licenseOwnerId;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string productNumber;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ValidCustomerSubscriptionResponse {
        
        [MessageBodyMemberAttribute(Name="ValidCustomerSubscriptionResponse", Namespace="http://www.publisher.example", Order=0)]
        public ValidCustomerSubscriptionResponseBody Body;
        
        public ValidCustomerSubscriptionResponse() {
        }
        
        public ValidCustomerSubscriptionResponse(ValidCustomerSubscriptionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class ValidCustomerSubscriptionResponseBody {
        
        [DataMember(Order=0)]
        public bool ValidCustomerSubscriptionResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ActivateSubscriptionRequest {
        
        [MessageBodyMemberAttribute(Name="ActivateSubscription", Namespace="http://www.publisher.example", Order=0)]
        public ActivateSubscriptionRequestBody Body;
        
        public ActivateSubscriptionRequest() {
        }
        
        public ActivateSubscriptionRequest(ActivateSubscriptionRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class ActivateSubscriptionRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string licenseOwnerId;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string productNumber;
        [DataMember(EmitDefaultValue=false, Order=2)]
        public string email;
        [DataMember(EmitDefaultValue=false, Order=3)]
        public string firstName;
        [DataMember(EmitDefaultValue=false, Order=4)]
        public string lastName;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ActivateSubscriptionResponse {
        
        [MessageBodyMemberAttribute(Name="ActivateSubscriptionResponse", Namespace="http://www.publisher.example", Order=0)]
        public ActivateSubscriptionResponseBody Body;
        
        public ActivateSubscriptionResponse() {
        }
        
        public ActivateSubscriptionResponse(ActivateSubscriptionResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class ActivateSubscriptionResponseBody {
        
        [DataMember(Order=0)]
        public bool ActivateSubscriptionResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ConfirmEmailRequest {
        
        [MessageBodyMemberAttribute(Name="ConfirmEmail", Namespace="http://www.publisher.example", Order=0)]
        public ConfirmEmailRequestBody Body;
        
        public ConfirmEmailRequest() {
        }
        
        public ConfirmEmailRequest(ConfirmEmailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class ConfirmEmailRequestBody {
        
        [DataMember(EmitDefaultValue=false, Order=0)]
        public string email;
        [DataMember(EmitDefaultValue=false, Order=1)]
        public string activationCode;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class ConfirmEmailResponse {
        
        [MessageBodyMemberAttribute(Name="ConfirmEmailResponse", Namespace="http://www.publisher.example", Order=0)]
        public ConfirmEmailResponseBody Body;
        
        public ConfirmEmailResponse() {
        }
        
        public ConfirmEmailResponse(ConfirmEmailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://www.publisher.example")]
    public partial class ConfirmEmailResponseBody {
        
        [DataMember(Order=0)]
        public bool ConfirmEmailResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ActivationManagementSoapClient : System.ServiceModel.ClientBase<ActivationManagementSoap>, ActivationManagementSoap {
        
        public ActivationManagementSoapClient() {
        }
        
        public ActivationManagementSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ActivationManagementSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActivationManagementSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ActivationManagementSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCertificateResponse ActivationManagementSoap.GetCertificate(GetCertificateRequest request) {
            return base.Channel.GetCertificate(request);
        }
        
        public string GetCertificate(string email, string customerNumber) {
            GetCertificateRequest inValue = new GetCertificateRequest();
            inValue.Body = new GetCertificateRequestBody();
            inValue.Body.email = email;
            inValue.Body.customerNumber = customerNumber;
            GetCertificateResponse retVal = ((ActivationManagementSoap)(this)).GetCertificate(inValue);
            return retVal.Body.GetCertificateResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidCustomerSubscriptionResponse ActivationManagementSoap.ValidCustomerSubscription(ValidCustomerSubscriptionRequest request) {
            return base.Channel.ValidCustomerSubscription(request);
        }
        
        public bool ValidCustomerSubscription(string licenseOwnerId, string productNumber) {
            ValidCustomerSubscriptionRequest inValue = new ValidCustomerSubscriptionRequest();
            inValue.Body = new ValidCustomerSubscriptionRequestBody();
            inValue.Body.licenseOwnerId = licenseOwnerId;
            inValue.Body.productNumber = productNumber;
            ValidCustomerSubscriptionResponse retVal = ((ActivationManagementSoap)(this)).ValidCustomerSubscription(inValue);
            return retVal.Body.ValidCustomerSubscriptionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ActivateSubscriptionResponse ActivationManagementSoap.ActivateSubscription(ActivateSubscriptionRequest request) {
            return base.Channel.ActivateSubscription(request);
        }
        
        public bool ActivateSubscription(string licenseOwnerId, string productNumber, string email, string firstName, string lastName) {
            ActivateSubscriptionRequest inValue = new ActivateSubscriptionRequest();
            inValue.Body = new ActivateSubscriptionRequestBody();
            inValue.Body.licenseOwnerId = licenseOwnerId;
            inValue.Body.productNumber = productNumber;
            inValue.Body.email = email;
            inValue.Body.firstName = firstName;
            inValue.Body.lastName = lastName;
            ActivateSubscriptionResponse retVal = ((ActivationManagementSoap)(this)).ActivateSubscription(inValue);
            return retVal.Body.ActivateSubscriptionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ConfirmEmailResponse ActivationManagementSoap.ConfirmEmail(ConfirmEmailRequest request) {
            return base.Channel.ConfirmEmail(request);
        }
        
        public bool ConfirmEmail(string email, string activationCode) {
            ConfirmEmailRequest inValue = new ConfirmEmailRequest();
            inValue.Body = new ConfirmEmailRequestBody();
            inValue.Body.email = email;
            inValue.Body.activationCode = activationCode;
            ConfirmEmailResponse retVal = ((ActivationManagementSoap)(this)).ConfirmEmail(inValue);
            return retVal.Body.ConfirmEmailResult;
        }
    }
}
