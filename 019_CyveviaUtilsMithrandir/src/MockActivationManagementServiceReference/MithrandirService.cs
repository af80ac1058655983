namespace Cyvevia.Utils.Mithrandir.MockActivationManagementServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="MockActivationManagementServiceReference.MithrandirService")]
    public interface MithrandirService {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MithrandirService/ActivateSubscription", ReplyAction="urn:MithrandirService/ActivateSubscriptionResponse")]
        string ActivateSubscription(string licenseOwnerId, string productNumber, string email, string firstName, string lastname);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MithrandirService/GetCertificate", ReplyAction="urn:MithrandirService/GetCertificateResponse")]
        string GetCertificate(string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MithrandirService/ValidCustomerSubscription", ReplyAction="urn:MithrandirService/ValidCustomerSubscriptionResponse")]
        bool ValidCustomerSubscription(string licenseOwnerId, string productNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:MithrandirService/ConfirmEmail", ReplyAction="urn:MithrandirService/ConfirmEmailResponse")]
        bool ConfirmEmail(string email, string activationCode);
    }
}
