/*
 * Covers licence handling in two cases. With no licence present,
 * LicenseManagerService.ShowLicenseManager refuses the run and raises the demo-ended event exactly
 * once, and every feature flag it hands back is false. With a certificate written through the
 * reader, BureauTCustomerInfo2011 accepts the main product but judges each add-on by its own
 * subscription end date. The second test changes the reader's archive file, so it moves any
 * existing archive aside first and puts it back in a finally block.
 */
using System;
using System.Globalization;
using System.IO;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Impl;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Services.Impl;
using Cyvevia.Utils.Mithrandir;
using RenmeDex;
using Xunit;
using Reader = Cyvevia.Utils.Licence.MithrandirCertificateReader.MithrandirCertificateReader;

namespace Cyvevia.Tests
{
    public class LicenceModuleTests
    {
        [Fact]
        public void LicenceServiceRefusesToLetTheProgramRunWithoutALicence()
        {
            // No licence on this machine: no product number configured, no certificate.
            var service = new LicenseManagerService(null, null);
            // Counting the raised events lets the test require exactly one demo-ended notice
            // rather than at least one.
            int demoEndedShown = 0;
            // The test's handler takes the place of the service's dialog (one handler per event).
            service.LicenseInfo2011.OnShowDemoEndedDialog += () => demoEndedShown++;

            bool isRunServerConverter, timeViewOk, documentTotalOk, profServiceOk;
            int bureauVersion;
            // The false return means the run is refused. The out values checked below must all be
            // false or zero, so a refused start grants no feature.
            Assert.False(service.ShowLicenseManager(out isRunServerConverter, out bureauVersion, out timeViewOk, out documentTotalOk, out profServiceOk));
            Assert.Equal(1, demoEndedShown);
            // A missing licence is not treated as a demo: IsDemoVersion stays false even though
            // the demo-ended event was raised.
            Assert.False(service.IsDemoVersion);
            // With no certificate, the customer number comes back as an empty string rather than
            // null.
            Assert.Equal("", service.GetCustomerNumberFromCertificate());
            Assert.False(isRunServerConverter || timeViewOk || documentTotalOk || profServiceOk);
            Assert.Equal(0, bureauVersion);
        }

        [Fact]
        public void ModulePastItsEndDateIsInactiveWhileTheProductIsActive()
        {
            // The certificate goes into this machine's archive, where the licence class reads it;
            // an archive already there is kept aside.
            var reader = new Reader(new CultureInfo("sv-SE"), DeployEnvironment.Production, "");
            // The archive path is taken from the same reader that later receives the certificate,
            // so the file moved aside is the one the test overwrites.
            var archive = reader.ArchivePath;
            var keptAside = archive + ".kept";
            if (File.Exists(archive))
                File.Move(archive, keptAside);
            try
            {
                reader.Init(new[] { "300100" });
                // End dates are computed from today so the test never goes stale. Thirty days
                // ahead is inside the subscription, and yesterday is past it.
                string future = DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), past = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
                // Product 300100 is the one activated and checked below. 300200 and 300300 are the
                // add-ons, with a past and a future end date.
                LicenceCertificateTests.activate(reader, "<certificate><licenceData customerNumber='1234567'><licenceEntries>" +
                    "<licenceEntry productNumber='300100' friendlyName='Bureau' subscriptionEndDate='" + future + "' />" +
                    "<licenceEntry productNumber='300200' friendlyName='Time' subscriptionEndDate='" + past + "' />" +
                    "<licenceEntry productNumber='300300' friendlyName='Documents' subscriptionEndDate='" + future + "' />" +
                    "</licenceEntries></licenceData></certificate>", "300100");

                // Only the main product number 300100 is given; the remaining string arguments are
                // left empty.
                var licence = new BureauTCustomerInfo2011(new TMEPApplicationId(), "300100", string.Empty, string.Empty, string.Empty);
                Assert.True(licence.CheckLicense());
                // 300200 ended yesterday, so its add-on is inactive even though the product itself
                // passes CheckLicense.
                Assert.False(licence.AddOnActive("300200"));
                Assert.True(licence.AddOnActive("300300"));
            }
            finally
            {
                // The test's archive is deleted before the kept file is moved back, because
                // File.Move fails when the target already exists.
                File.Delete(archive);
                if (File.Exists(keptAside))
                    File.Move(keptAside, archive);
            }
        }
    }
}
