/*
 * Declares activation, email confirmation, certificate and subscription-check calls, each taking a
 * DeployEnvironment first.
 */
namespace Cyvevia.Utils.Mithrandir
{
    public interface IMithrandirActivationManagement
    {
        bool ActivateSubscription(DeployEnvironment env, string licenseOwnerId, string productNumber, string email,
            string firstName, string lastName);

        bool ConfirmEmail(DeployEnvironment env, string email, string activationCode);

        /// <summary>
        /// The only call here that returns a string rather than a bool.
        /// </summary>
        string GetCertificate(DeployEnvironment env, string email, string customerNumber);

        bool ValidCustomerSubscription(DeployEnvironment env, string licenseOwnerId, string productNumber);
    }
}
