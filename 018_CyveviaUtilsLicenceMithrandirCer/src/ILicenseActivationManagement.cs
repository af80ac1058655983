/*
 * Declares a licence activation client contract: activating a subscription for a customer and
 * product, confirming an email with an activation code, fetching a certificate, and checking a
 * customer's subscription. Every operation takes a LicenseActivationManagementInfo, and an
 * enumeration lists the activation kinds.
 */
using Cyvevia.Utils.Licence.LicenceManagerUtils;

namespace Cyvevia.Utils.Licence.MithrandirCertificateReader
{
    public interface ILicenseActivationManagement
    {
        bool ActivateSubscription(string customerNumber, string productNumber, string email, string firstName, string lastName,
            LicenseActivationManagementInfo info);

        bool ConfirmEmail(string email, string activationCode, LicenseActivationManagementInfo info);
        string GetCertificate(string email, string customerNumber, LicenseActivationManagementInfo info);

        bool ValidCustomerSubscription(string customerNumber, string productNumber,
            LicenseActivationManagementInfo info);
    }

    /// <summary>
    /// The value 3 of ReactivationDistributed equals Distributed | Reactivation, but the enum has
    /// no Flags attribute.
    /// </summary>
    public enum ActivationType
    {
        Default = 0,
        Distributed = 1,
        Reactivation = 2,
        ReactivationDistributed = 3,
    }
}
