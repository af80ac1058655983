using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Services.Impl;
using Xunit;

namespace Cyvevia.Tests
{
    public class LicenceModuleTests
    {
        [Fact]
        public void LicenceServiceRefusesToLetTheProgramRunWithoutALicence()
        {
            // No licence on this machine: no product number configured, no certificate.
            var service = new LicenseManagerService(null, null);
            int demoEndedShown = 0;
            // The test's handler takes the place of the service's dialog (one handler per event).
            service.LicenseInfo2011.OnShowDemoEndedDialog += () => demoEndedShown++;

            bool isRunServerConverter, timeViewOk, documentTotalOk, profServiceOk;
            int bureauVersion;
            Assert.False(service.ShowLicenseManager(out isRunServerConverter, out bureauVersion, out timeViewOk, out documentTotalOk, out profServiceOk));
            Assert.Equal(1, demoEndedShown);
            Assert.False(service.IsDemoVersion);
            Assert.Equal("", service.GetCustomerNumberFromCertificate());
            Assert.False(isRunServerConverter || timeViewOk || documentTotalOk || profServiceOk);
            Assert.Equal(0, bureauVersion);
        }
    }
}
