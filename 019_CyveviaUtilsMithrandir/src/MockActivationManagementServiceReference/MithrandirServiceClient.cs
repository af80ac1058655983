// Client class of the mock service contract beside this file, written from its caller.
namespace Cyvevia.Utils.Mithrandir.MockActivationManagementServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MithrandirServiceClient : System.ServiceModel.ClientBase<MithrandirService>, MithrandirService {
        
        public MithrandirServiceClient() {
        }
        
        public MithrandirServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MithrandirServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string ActivateSubscription(string licenseOwnerId, string productNumber, string email, string firstName, string lastname) {
            return base.Channel.ActivateSubscription(licenseOwnerId, productNumber, email, firstName, lastname);
        }
        
        public string GetCertificate(string email) {
            return base.Channel.GetCertificate(email);
        }
        
        public bool ValidCustomerSubscription(string licenseOwnerId, string productNumber) {
            return base.Channel.ValidCustomerSubscription(licenseOwnerId, productNumber);
        }
        
        public bool ConfirmEmail(string email, string activationCode) {
            return base.Channel.ConfirmEmail(email, activationCode);
        }
    }
}
