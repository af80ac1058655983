using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Cyvevia.Utils.Licence.LicenceManager;
using Cyvevia.Utils.Licence.LicenceManagerUtils;
using Cyvevia.Utils.Licence.MithrandirCertificateReader;
using Cyvevia.Utils.Mithrandir;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using Reader = Cyvevia.Utils.Licence.MithrandirCertificateReader.MithrandirCertificateReader;
using ReaderSettings = Cyvevia.Utils.Licence.MithrandirCertificateReader.Properties.Settings;

namespace Cyvevia.Tests
{
    public class LicenceCertificateTests : IDisposable
    {
        /// <summary>
        /// The folder name is unique, so tests never see one another's archives.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "licence-tests-" + Guid.NewGuid().ToString("N"));

        public LicenceCertificateTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The delete is recursive, which also removes the sub folder made by the archive test.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// The XML is built by string concatenation, so the arguments must not contain apostrophes.
        /// maxUserCount 5 is the value that GetLicenceEntryMaxUserCount later reports.
        /// </summary>
        private static XmlDocument certificate(string productNumber, string friendlyName)
        {
            var doc = new XmlDocument();
            doc.LoadXml("<certificate><licenceData><licenceEntries><licenceEntry productNumber='" + productNumber +
                "' friendlyName='" + friendlyName + "' maxUserCount='5' /></licenceEntries></licenceData></certificate>");
            return doc;
        }

        /// <summary>A certificate of customer 1234567 with a licence entry for each product.</summary>
        private static string certificateOf(params string[] productNumbers)
        {
            // Every entry gets the customer number 1234567. This is the mismatch that the
            // other-customer case of the activation file test depends on.
            return "<certificate><licenceData customerNumber='1234567'><licenceEntries>" +
                string.Concat(productNumbers.Select(p => "<licenceEntry productNumber='" + p + "' friendlyName='Product " + p + "' />")) +
                "</licenceEntries></licenceData></certificate>";
        }

        /// <summary>Saves the certificate for the products and activates the user, as the wizard does.</summary>
        internal static void activate(Reader reader, string certificateXml, params string[] products)
        {
            // The same product list goes to both calls, so the certificate is saved and the user
            // is activated for the same products.
            reader.SaveCertificate("1234567", "a@example.org", certificateXml, true, products);
            reader.ActivateCurrentUser("1234567", "a@example.org", "Anna", "Berg", false, products);
        }

        private Reader readerOn(LicenceServerStandIn.LicenceServerStandIn server)
        {
            ReaderSettings.Default["LicenseActivationManagementServiceTestAddress"] =
                server.BaseAddress + "LicenseActivationManagement/LicenseActivationManagementService.asmx";
            var reader = new Reader(new CultureInfo("sv-SE"), DeployEnvironment.Staging, folder);
            reader.SetLicenseActivationManagement(null);
            reader.Init(new[] { "100200" });
            return reader;
        }

        [Fact]
        public void ArchiveWritesAndReadsBackCertificatesAndAutoLoginData()
        {
            var fileName = Path.Combine(folder, "sub", "archive.dat");
            // The sub folder does not exist yet, and an archive with nothing written reports
            // IsEmpty.
            var archive = new CertificateArchive(fileName);
            Assert.True(archive.IsEmpty);

            // The two certificates differ in product, e-mail and the final flag. The flag reads
            // back below as RequiresActivation.
            archive.SetCertificate("100200", "1234567", "a@example.org", certificate("100200", "Bureau"), true);
            archive.SetCertificate("100300", "1234567", "b@example.org", certificate("100300", "Payroll"), false);
            archive.SetAutoLoginData("winuser", "portal@example.org", "value 1");

            // A second instance on the same file sees everything the first one wrote, so each Set
            // call is already on disk.
            var reread = new CertificateArchive(fileName);
            Assert.False(reread.IsEmpty);
            // Dictionary keys have no guaranteed order, so they are sorted before comparing.
            Assert.Equal(new[] { "100200", "100300" }, reread.CertificateArchiveIndex.CertificateInstances.Keys.OrderBy(k => k));
            var instance = reread.CertificateArchiveIndex.GetCertificateInstance("100200");
            Assert.Equal("Bureau", instance.ProductFriendlyName);
            Assert.True(instance.RequiresActivation);
            Assert.False(reread.CertificateArchiveIndex.GetCertificateInstance("100300").RequiresActivation);
            Assert.Equal("Payroll", reread.GetCertificate("100300").SelectSingleNode("//licenceEntry/@friendlyName").Value);
            Assert.Equal("value 1", reread.GetAutoLoginData("winuser").SavedValue);
            // A user with no entry gives null rather than throwing.
            Assert.Null(reread.GetAutoLoginData("other"));

            // The archive's entries open only with its password.
            using (var zip = new ZipFile(fileName))
            {
                var index = zip.GetEntry("index.xml");
                Assert.True(index.IsCrypted);
                // The exception type from reading an encrypted entry without a password is not
                // pinned, so any exception is accepted.
                Assert.ThrowsAny<Exception>(() => new StreamReader(zip.GetInputStream(index)).ReadToEnd());
            }
        }

        [Fact]
        public void ReaderReportsNothingActivatedUntilAUserIsActivatedOnThisDevice()
        {
            var reader = new Reader(new CultureInfo("sv-SE"), DeployEnvironment.Production, folder);
            reader.Init(new[] { "100200" });
            // With no archive in the folder, the product is not activated and its activation type
            // is Default.
            Assert.False(reader.IsApplicationActivated("100200"));
            Assert.Equal(ActivationType.Default, reader.GetActivationType("100200"));

            // The certificate is saved, but no user is activated. After ReadCertificate the
            // product reads as Distributed, not activated, and its customer number and user count
            // come from the certificate.
            reader.SaveCertificate("1234567", "a@example.org", certificate("100200", "Bureau").OuterXml, true, new[] { "100200" });
            reader.ReadCertificate();
            Assert.False(reader.IsApplicationActivated("100200"));
            Assert.Equal(ActivationType.Distributed, reader.GetActivationType("100200"));
            Assert.Equal("1234567", reader.GetCustomerNumber("100200"));
            Assert.Equal(5, reader.GetLicenceEntryMaxUserCount("100200"));
        }

        [Fact]
        public void ActivationFileThatIsNotTheLicenceServicesOwnIsRefused()
        {
            var reader = new Reader(new CultureInfo("sv-SE"), DeployEnvironment.Production, folder);
            reader.Init(new[] { "100200" });
            string certificateFile;
            string[] products;

            // Not an activation file at all.
            var notZip = Path.Combine(folder, "plain.dat");
            File.WriteAllText(notZip, "no licence here");
            Assert.False(reader.DecryptCertificate(notZip, "1234567", out certificateFile, out products));
            // On failure the out file name is null, so callers have nothing to delete.
            Assert.Null(certificateFile);

            // An activation file made for another password (customer number or activation code).
            var otherCode = Path.Combine(folder, "other.dat");
            // The zip's password differs from the one given by one digit in the customer part, so
            // decryption fails.
            writeDat(otherCode, "1234568Q100200ABCDEF12", "<certificate/>");
            Assert.False(reader.DecryptCertificate(otherCode, "1234567Q100200ABCDEF12", out certificateFile, out products));

            // The right password, but the certificate of another customer.
            var otherCustomer = Path.Combine(folder, "customer.dat");
            // The password opens the zip, but the certificate inside names customer 1234567, not
            // 7654321.
            writeDat(otherCustomer, "7654321", certificateOf("100200"));
            Assert.False(reader.DecryptCertificate(otherCustomer, "7654321", out certificateFile, out products));

            // An offline file for the activation code of another device.
            var code = new ActivationCode(new CustomerNumber("1234567"), "100200").Code;
            // The first 14 characters are kept, and the tail is replaced by whichever suffix
            // differs from the real code's ending, so the result never equals the genuine code.
            var otherDevice = code.Substring(0, 14) + (code.EndsWith("0000000A") ? "0000000B" : "0000000A");
            var offline = Path.Combine(folder, "offline.dat");
            writeDat(offline, otherDevice, certificateOf("100200"));
            Assert.False(reader.DecryptCertificate(offline, otherDevice, out certificateFile, out products));

            // A hand-made file with the right customer number opens, but nothing shows that its
            // certificate is the licence service's own.
            var handMade = Path.Combine(folder, "handmade.dat");
            writeDat(handMade, "1234567", certificateOf("100200", "200100"));
            Assert.True(reader.DecryptCertificate(handMade, "1234567", out certificateFile, out products));
            // The products come from the certificate's licence entries, in document order.
            Assert.Equal(new[] { "100200", "200100" }, products);
            Assert.False(reader.ValidCertificate(certificateFile));
            // DecryptCertificate writes the certificate to a file, and the test removes it.
            File.Delete(certificateFile);

            reader.ReadCertificate();
            // The refused file was never saved to the archive, so reading it leaves nothing
            // activated.
            Assert.False(reader.IsApplicationActivated("100200"));
        }

        private static void writeDat(string fileName, string password, string content)
        {
            // With a Password set, SharpZipLib encrypts the single certificate.xml entry, the same
            // layout the reader expects.
            using (var zs = new ZipOutputStream(File.Create(fileName)))
            {
                zs.Password = password;
                zs.PutNextEntry(new ZipEntry("certificate.xml"));
                var bytes = Encoding.UTF8.GetBytes(content);
                zs.Write(bytes, 0, bytes.Length);
                zs.CloseEntry();
            }
        }

        [Fact]
        public void OnlineActivationReachesTheLicenceServerAndReportsItsRefusal()
        {
            using (var server = new LicenceServerStandIn.LicenceServerStandIn())
            {
                ReaderSettings.Default["LicenseActivationManagementServiceTestAddress"] =
                    server.BaseAddress + "LicenseActivationManagement/LicenseActivationManagementService.asmx";
                var reader = new Reader(new CultureInfo("sv-SE"), DeployEnvironment.Staging, folder);
                reader.SetLicenseActivationManagement(null);
                reader.Init(new[] { "100200" });

                Assert.False(reader.ValidCustomerSubscription("1234567", "100200"));
                var code = new ActivationCode(new CustomerNumber("1234567"), "100200").Code;
                // ConfirmEmail is given the same code that was set on the reader's info object.
                reader.LicenseActivationManagementInfo.ActivationCode = code;
                Assert.False(reader.ConfirmEmail("a@example.org", code));
                Assert.False(reader.ActivateSubscription("100200", "1234567", "a@example.org", "Anna", "Berg"));
                Assert.Null(reader.GetCertificate("1234567", "a@example.org"));

                var calls = server.Calls;
                Assert.Equal(new[] { "ValidCustomerSubscription", "ConfirmEmail", "ActivateSubscription", "GetCertificate" },
                    calls.Select(c => c.Key));
                Assert.Contains("1234567", calls[0].Value);
                // The recorded body escapes the inner XML, so it is decoded before searching for
                // the element.
                Assert.Contains("<deploy_environment>Staging</deploy_environment>", WebUtilityDecode(calls[0].Value));
                Assert.Contains(code, calls[1].Value);

                // Nothing was stored, so nothing is activated.
                reader.UpdateAllCertificates();
                reader.ReadCertificate();
                Assert.False(reader.IsApplicationActivated("100200"));
            }
        }

        [Fact]
        public void ReactivatedArchiveOfAnotherDeviceReadsAsActivatedOnThisDevice()
        {
            using (var server = new LicenceServerStandIn.LicenceServerStandIn())
            {
                var reader = readerOn(server);
                activate(reader, certificateOf("100200"), "100200");

                // The archive is copied from another device.
                var archive = new CertificateArchive(reader.ArchivePath);
                var index = new XmlDocument();
                index.Load(archive.GetFromArchive("index.xml"));
                // A createdBy value other than this device's own makes the archive read as another
                // device's.
                index.DocumentElement.SetAttribute("createdBy", "0A1B2C3D4E5F");
                var indexStream = new MemoryStream();
                index.Save(indexStream);
                // The stream is rewound so AddToArchive reads the whole saved index.
                indexStream.Position = 0;
                archive.AddToArchive(indexStream, "index.xml");
                reader.ReadCertificate();
                Assert.False(reader.IsApplicationActivated("100200"));
                Assert.Equal(ActivationType.Reactivation, reader.GetActivationType("100200"));

                // Saving a certificate without asking the service to activate it here (as a
                // refresh does) leaves the archive the other device's.
                activate(reader, certificateOf("100200"), "100200");
                reader.ReadCertificate();
                Assert.Equal(ActivationType.Reactivation, reader.GetActivationType("100200"));

                // Reactivation: the service is asked to activate the product on this device, then
                // its certificate is saved (the refusing stand-in sends none: the test saves it).
                reader.ActivateSubscription("100200", "1234567", "a@example.org", "Anna", "Berg");
                activate(reader, certificateOf("100200"), "100200");
                reader.ReadCertificate();
                Assert.True(reader.IsApplicationActivated("100200"));
                // After reactivation, the type goes back to Default.
                Assert.Equal(ActivationType.Default, reader.GetActivationType("100200"));
            }
        }

        [Fact]
        public void RefreshWithdrawsTheProductsTheLicenceServiceNoLongerCertifies()
        {
            using (var server = new LicenceServerStandIn.LicenceServerStandIn())
            {
                var reader = readerOn(server);
                activate(reader, certificateOf("100200", "100300"), "100200", "100300");

                // The refreshed certificate no longer names 100300.
                reader.SaveCertificate("1234567", "a@example.org", certificateOf("100200"), false, new[] { "100300" });
                reader.ReadCertificate();
                Assert.True(reader.IsApplicationActivated("100200"));
                Assert.False(reader.IsApplicationActivated("100300"));
                Assert.Null(reader.GetCustomerNumber("100300"));

                // The licence service sends no certificate for the customer: -ui withdraws the rest.
                reader.UpdateAllCertificates();
                // A refresh makes only GetCertificate calls, and this one for the single customer
                // gets nothing back.
                Assert.Equal(new[] { "GetCertificate" }, server.Calls.Select(c => c.Key));
                reader.ReadCertificate();
                // With no certificate from the service, the refresh also withdraws 100200.
                Assert.False(reader.IsApplicationActivated("100200"));
            }
        }

        [Fact]
        public void EditAutoLoginSavesTheEntryOnlyWhenBothPasswordsMatch()
        {
            var reader = new Reader(new CultureInfo("sv-SE"), DeployEnvironment.Production, folder);
            // The folder is empty, so this reader starts with no archive.
            reader.ReadCertificate();
            // The wizard's view model after -eal; its window and pages do not load under Mono.
            var wizard = (WizardViewModel)FormatterServices.GetUninitializedObject(typeof(WizardViewModel));
            var fields = BindingFlags.NonPublic | BindingFlags.Instance;
            // These strings must match the private field names, or GetField returns null and
            // SetValue throws.
            typeof(WizardViewModel).GetField("mithrandirCertificateReader", fields).SetValue(wizard, reader);
            typeof(WizardViewModel).GetField("autoLoginEmail", fields).SetValue(wizard, "portal@example.org");

            wizard.SavedValue = "Secret 1";
            wizard.AutoLoginPasswordConfirmation = "Secret 2";
            // Mismatched passwords fail with the resource's repeat-error message.
            Assert.False(wizard.SaveAutoLogin());
            Assert.Equal(Cyvevia.Utils.Licence.LicenceManager.Properties.Resources.PasswordRepeatErrorMessage, wizard.Error);
            // A failed save must not create the archive file.
            Assert.False(File.Exists(reader.ArchivePath));

            wizard.AutoLoginPasswordConfirmation = "Secret 1";
            Assert.True(wizard.SaveAutoLogin());
            // A successful save clears Error.
            Assert.Null(wizard.Error);
            // A new reader shows the entry was written to disk, not just held in memory.
            var reread = new Reader(new CultureInfo("sv-SE"), DeployEnvironment.Production, folder);
            reread.ReadCertificate();
            // The entry is keyed by the Windows user name of the process.
            var entry = reread.GetAutoLoginEntry(Environment.UserName);
            Assert.Equal("portal@example.org", entry.AutoLoginUserName);
            Assert.Equal("Secret 1", entry.SavedValue);
        }

        private static string WebUtilityDecode(string s)
        {
            // HtmlDecode turns escaped entities such as &lt; and &gt; back into the characters
            // they stand for.
            return System.Net.WebUtility.HtmlDecode(s);
        }
    }
}
