namespace Cyvevia.Utils.Mithrandir.ActivationManagementServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="Activation ManagementSoap", Namespace="http://www.publisher.example", ConfigurationName="ActivationManagementServiceReference.ActivationManagementSoap")]
    public interface ActivationManagementSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/GetCertificate", ReplyAction="*")]
        GetCertificateResponse GetCertificate(GetCertificateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/ValidCustomerSubscription", ReplyAction="*")]
        ValidCustomerSubscriptionResponse ValidCustomerSubscription(ValidCustomerSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/ActivateSubscription", ReplyAction="*")]
        ActivateSubscriptionResponse ActivateSubscription(ActivateSubscriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.publisher.example/ConfirmEmail", ReplyAction="*")]
        ConfirmEmailResponse ConfirmEmail(ConfirmEmailRequest request);
    }
}
