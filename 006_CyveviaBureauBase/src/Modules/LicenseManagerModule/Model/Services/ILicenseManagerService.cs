/*
 * Contract for license handling: showing the license manager, opening the activation and
 * customer-info screens, reading the customer number, updating the certificate, giving the install
 * path, and a demo-version flag. ShowLicenseManager and OnActivationDone return several results
 * through out parameters.
 */
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Services
{
    public interface ILicenseManagerService
    {
        /// <summary>
        /// An implementation must assign every out parameter before it returns, even when the bool
        /// result is false.
        /// </summary>
        bool ShowLicenseManager(out bool isRunServerConverter, out int bureauVersionInLicenseFile, out bool timeViewLicenseIsOkInLicenseFile, out bool documentTotalIsOkInLicenseFile, out bool profServiceIsOkInLicenseFile);
        void OpenActivationGuide();
        void OpenCustomerInfo();
        string GetCustomerNumberFromCertificate();
        void ShowActivatedLicenseInfo();
		bool IsDemoVersion { get; }
        void OnActivationDone(ILicenseManagerMainVM licenseManagerMainVM, out bool isRunServerConverter, out int bureauVersionInLicenseFile);
        void UpdateLicenseCertificate();
        string GetLicenseManagerInstallPath();
    }
}
