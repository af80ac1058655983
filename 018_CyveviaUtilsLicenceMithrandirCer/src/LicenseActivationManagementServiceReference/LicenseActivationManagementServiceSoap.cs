using Cyvevia.Utils.Licence.LicenceManagerUtils;
using System;
using System.ServiceModel;

namespace Cyvevia.Utils.Licence.MithrandirCertificateReader.LicenseActivationManagementServiceReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace = "http://www.vendor.example/", ConfigurationName = "LicenseActivationManagementServiceReference.LicenseActivationManagementServiceSoap")]
    public interface LicenseActivationManagementServiceSoap
    {
        [OperationContractAttribute(Action = "http://www.vendor.example/ActivateSubscription", ReplyAction = "*")]
        ActivateSubscriptionResponse ActivateSubscription(ActivateSubscriptionRequest request);
        
        [OperationContractAttribute(Action = "http://www.vendor.example/ConfirmEmail", ReplyAction = "*")]
        ConfirmEmailResponse ConfirmEmail(ConfirmEmailRequest request);

        [OperationContractAttribute(Action = "http://www.vendor.example/GetCertificate", ReplyAction = "*")]
        GetCertificateResponse GetCertificate(GetCertificateRequest request);

        [OperationContractAttribute(Action = "http://www.vendor.example/ValidCustomerSubscription", ReplyAction = "*")]
        ValidCustomerSubscriptionResponse ValidCustomerSubscription(ValidCustomerSubscriptionRequest request);
    }
}
