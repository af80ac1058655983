using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;

using Cyvevia.Utils.Licence.LicenceManagerUtils;
using Cyvevia.Utils.Licence.MithrandirCertificateReader.Cert;
using Cyvevia.Utils.Mithrandir;

using ICSharpCode.SharpZipLib.Zip;

namespace Cyvevia.Utils.Licence.MithrandirCertificateReader
{
    /// <summary>
    /// Reads and keeps the local licence state: the certificate archive of this machine, and the
    /// calls to the licence activation service that fill it.
    /// A certificate is the XML the service returns:
    /// /certificate/licenceData[@customerNumber][@email][@firstName][@lastName]/licenceEntries/licenceEntry[@productNumber][@friendlyName],
    /// where every other attribute of a licenceEntry is a restriction (allowNetwork, maxUserCount,
    /// maxCasesCount, subscriptionEndDate).
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MithrandirCertificateReader : IMithrandirCertificateReader
    {
        /// <summary>
        /// The archive's file name in the install path.
        /// </summary>
        public const string ArchiveFileName = "LicenceCertificates.dat";

        private readonly CultureInfo cultureInfo;
        private readonly string installPath;
        private ILicenseActivationManagement licenseActivationManagement = LicenseActivationManagement.INSTANCE;
        private CertificateArchive certificateArchive = null;
        private readonly HashSet<string> activationRequested = new HashSet<string>();

        /// <param name="cultureInfo">The user's language; it gives the country sent to the service.</param>
        /// <param name="env">The service stage to call.</param>
        /// <param name="installPath">The folder of the archive; empty for the machine's common licence folder.</param>
        public MithrandirCertificateReader(CultureInfo cultureInfo, DeployEnvironment env, string installPath)
        {
            this.cultureInfo = cultureInfo ?? CultureInfo.CurrentCulture;
            this.installPath = installPath;
            ProductNumber = new string[0];
            LicenseActivationManagementInfo = new LicenseActivationManagementInfo
            {
                Env = env,
                Country = countryOf(this.cultureInfo),
                ActivationMethod = LicenseActivationMethod.StandardVerifiedEmail,
                SessionId = Guid.NewGuid().ToString(),
                ActivationCode = string.Empty
            };
        }

        public MithrandirCertificateReader()
            : this(CultureInfo.CurrentCulture, DeployEnvironment.Production, string.Empty)
        {
        }

        public string[] ProductNumber { get; set; }

        public LicenseActivationManagementInfo LicenseActivationManagementInfo { get; private set; }

        public string ArchivePath
        {
            get { return Path.Combine(GetInstallPath(), ArchiveFileName); }
        }

        #region IMithrandirCertificateReader

        public bool Init(string[] productNumber)
        {
            ProductNumber = productNumber ?? new string[0];
            try
            {
                ReadCertificate();
                return true;
            }
            catch (Exception e)
            {
                Trace.TraceError("Init: {0}", e.Message);
                return false;
            }
        }

        public string GetInstallPath()
        {
            if (!string.IsNullOrEmpty(installPath))
                return installPath;
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Cyvevia", "LicenceManager");
        }

        /// <summary>
        /// A product is activated when the archive holds its certificate, a user has been
        /// activated for it, and the archive was made on this device.
        /// </summary>
        public bool IsApplicationActivated(string productNumber)
        {
            CertificateInstance instance = getInstance(productNumber);
            return instance != null && !instance.RequiresActivation && isCreatedByThisDevice() &&
                findLicenceEntry(productNumber) != null;
        }

        /// <summary>
        /// A module is a licence entry in the certificate of an activated product.
        /// </summary>
        public bool HasModule(string productNumber)
        {
            if (certificateArchive == null || certificateArchive.IsEmpty || !isCreatedByThisDevice())
                return false;
            foreach (CertificateInstance instance in certificateArchive.CertificateArchiveIndex.CertificateInstances.Values)
            {
                if (instance.RequiresActivation)
                    continue;
                XmlDocument certificate = certificateArchive.GetCertificate(instance.ProductNumber);
                if (certificate != null && selectLicenceEntry(certificate, productNumber) != null)
                    return true;
            }
            return false;
        }

        public string GetCustomerNumber(string productNumber)
        {
            CertificateInstance instance = getInstance(productNumber);
            return instance == null ? null : instance.CustomerNumber;
        }

        public int GetLicenceEntryMaxUserCount(string productNumber)
        {
            LicenceEntry entry = findLicenceEntry(productNumber);
            return entry == null ? 0 : entry.GetMaxUserCount();
        }

        public int GetLicenceEntryMaxCasesCount(string productNumber)
        {
            LicenceEntry entry = findLicenceEntry(productNumber);
            return entry == null ? 0 : entry.GetMaxCasesCount();
        }

        public string GetLicenceEntryExpiryDate(string productNumber)
        {
            LicenceEntry entry = findLicenceEntry(productNumber);
            return entry == null ? null : entry.GetExpiryDate();
        }

        public string GetLicenceEntryName(string productNumber)
        {
            XmlElement node = findLicenceEntryNode(productNumber);
            return node == null ? null : node.GetAttribute("friendlyName");
        }

        public string GetLicenceDataUtcModificationDateTime()
        {
            if (!File.Exists(ArchivePath))
                return string.Empty;
            return File.GetLastWriteTimeUtc(ArchivePath).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public string GetUserEmail(string productNumber)
        {
            string email = getLicenceDataAttribute(productNumber, "email");
            if (email == null)
            {
                CertificateInstance instance = getInstance(productNumber);
                email = instance == null || string.IsNullOrEmpty(instance.Email) ? null : instance.Email;
            }
            return email;
        }

        public string GetUserFirstName(string productNumber)
        {
            return getLicenceDataAttribute(productNumber, "firstName");
        }

        public string GetUserLastName(string productNumber)
        {
            return getLicenceDataAttribute(productNumber, "lastName");
        }

        #endregion

        #region The wizard's calls

        /// <summary>
        /// null sets the service client of the process.
        /// </summary>
        public void SetLicenseActivationManagement(ILicenseActivationManagement licenseActivationManagement)
        {
            this.licenseActivationManagement = licenseActivationManagement ?? LicenseActivationManagement.INSTANCE;
        }

        /// <summary>
        /// (Re)loads the archive from the install path; a missing archive reads as empty.
        /// </summary>
        public void ReadCertificate()
        {
            certificateArchive = new CertificateArchive(ArchivePath);
        }

        public bool ValidCustomerSubscription(string customerNumber, string productNumber)
        {
            return licenseActivationManagement.ValidCustomerSubscription(customerNumber, productNumber, LicenseActivationManagementInfo);
        }

        public bool ConfirmEmail(string email, string activationCode)
        {
            return licenseActivationManagement.ConfirmEmail(email, activationCode, LicenseActivationManagementInfo);
        }

        /// <summary>
        /// The service is asked to activate the product on this device (the activation code of
        /// the info names it); the certificate then saved for the product is this device's.
        /// </summary>
        public bool ActivateSubscription(string productNumber, string customerNumber, string email, string firstName, string lastName)
        {
            bool activated = licenseActivationManagement.ActivateSubscription(customerNumber, productNumber, email, firstName, lastName, LicenseActivationManagementInfo);
            activationRequested.Add(productNumber);
            return activated;
        }

        /// <summary>
        /// The certificate XML the service holds for the customer and e-mail, or null.
        /// </summary>
        public string GetCertificate(string customerNumber, string email)
        {
            return licenseActivationManagement.GetCertificate(email, customerNumber, LicenseActivationManagementInfo);
        }

        /// <summary>
        /// Stores the certificate in the archive for each of the products (every product the
        /// certificate names when products is null); a product asked for that the certificate no
        /// longer names is withdrawn from the archive. When the service was asked to activate one
        /// of the products on this device and the archive was made on another device (a copied
        /// archive being reactivated), a new archive of this device takes its place: the other
        /// device's certificates and auto-login entries are not carried over.
        /// </summary>
        public void SaveCertificate(string customerNumber, string email, string certificateXml, bool requiresActivation, string[] products)
        {
            XmlDocument certificate = new XmlDocument();
            certificate.XmlResolver = null;
            certificate.LoadXml(certificateXml);
            List<string> named = productNumbersOf(certificate).ToList();

            if (certificateArchive == null)
                ReadCertificate();
            if (!certificateArchive.IsEmpty && !isCreatedByThisDevice() && products != null && products.Any(activationRequested.Contains))
            {
                Trace.TraceInformation("SaveCertificate: the archive of device {0} is replaced by one of this device.", certificateArchive.CertificateArchiveIndex.CreatedByDeviceId);
                File.Delete(ArchivePath);
                ReadCertificate();
            }

            foreach (string productNumber in named)
            {
                if (products != null && !products.Contains(productNumber))
                    continue;
                certificateArchive.SetCertificate(productNumber, customerNumber, email ?? string.Empty, certificate, requiresActivation);
                Trace.TraceInformation("SaveCertificate: product {0} saved for customer {1}.", productNumber, customerNumber);
            }
            if (products != null)
                withdraw(products.Except(named));
        }

        /// <summary>
        /// Registers the user as the activated user of the customer's certificates for the products
        /// (all the customer's products when products is null).
        /// </summary>
        public void ActivateCurrentUser(string customerNumber, string email, string firstName, string lastName, bool distributed, string[] products)
        {
            if (certificateArchive == null || certificateArchive.IsEmpty)
                return;

            List<CertificateInstance> instances = certificateArchive.CertificateArchiveIndex.CertificateInstances.Values
                .Where(i => i.CustomerNumber == customerNumber && (products == null || products.Contains(i.ProductNumber)))
                .ToList();
            foreach (CertificateInstance instance in instances)
            {
                XmlDocument certificate = certificateArchive.GetCertificate(instance.ProductNumber);
                XmlElement licenceData = certificate.SelectSingleNode("/certificate/licenceData") as XmlElement;
                if (licenceData == null)
                    continue;
                licenceData.SetAttribute("email", email ?? string.Empty);
                licenceData.SetAttribute("firstName", firstName ?? string.Empty);
                licenceData.SetAttribute("lastName", lastName ?? string.Empty);
                licenceData.SetAttribute("distributed", distributed.ToString());
                licenceData.SetAttribute("localUserName", Environment.UserName);
                certificateArchive.SetCertificate(instance.ProductNumber, customerNumber, instance.Email, certificate, false);
                Trace.TraceInformation("ActivateCurrentUser: product {0} activated for {1}.", instance.ProductNumber, email);
            }
        }

        /// <summary>
        /// The number of licence entries (products and modules) in the archive's certificates.
        /// </summary>
        public int GetLicenceEntryCount()
        {
            return licenceEntryProductNumbers().Count;
        }

        public string GetLicenceEntryProductNumber(int index)
        {
            return licenceEntryProductNumbers()[index];
        }

        public string GetLicenceEntryFirstName()
        {
            return GetUserFirstName(firstProductNumber());
        }

        public string GetLicenceEntryLastName()
        {
            return GetUserLastName(firstProductNumber());
        }

        public string GetLicenceEntryEmail()
        {
            return GetUserEmail(firstProductNumber());
        }

        /// <summary>
        /// Default when the archive has no certificate for the product; Distributed when its
        /// certificate waits for a user's activation; Reactivation when the archive was made on
        /// another device; ReactivationDistributed when both.
        /// </summary>
        public ActivationType GetActivationType(string productNumber)
        {
            CertificateInstance instance = getInstance(productNumber);
            if (instance == null)
                return ActivationType.Default;

            ActivationType activationType = ActivationType.Default;
            if (instance.RequiresActivation)
                activationType |= ActivationType.Distributed;
            if (!isCreatedByThisDevice())
                activationType |= ActivationType.Reactivation;
            return activationType;
        }

        /// <summary>
        /// An activation file is a zip whose one entry is the certificate, encrypted with the
        /// password (the customer number, or the activation code for an offline activation). The
        /// certificate is written to a temporary file; products are the product numbers it names.
        /// A certificate of another customer number than the password's, or, for an activation
        /// code, one that does not name its product or a code of another device, is refused.
        /// </summary>
        public bool DecryptCertificate(string fileName, string password, out string certificateFile, out string[] products)
        {
            certificateFile = null;
            products = null;
            string tmpFile = null;
            try
            {
                ZipFile datFile = new ZipFile(fileName);
                try
                {
                    datFile.Password = password;
                    ZipEntry entry = datFile.Cast<ZipEntry>().First(e => e.IsFile);
                    tmpFile = Path.GetTempFileName();
                    using (Stream source = datFile.GetInputStream(entry))
                    using (FileStream target = new FileStream(tmpFile, FileMode.Create, FileAccess.Write))
                    {
                        source.CopyTo(target);
                    }
                }
                finally
                {
                    datFile.Close();
                }

                XmlDocument certificate = new XmlDocument();
                certificate.XmlResolver = null;
                certificate.Load(tmpFile);
                if (!isMadeFor(certificate, password))
                    throw new InvalidDataException("The certificate is not made for this customer number or activation code.");
                products = productNumbersOf(certificate).ToArray();
                certificateFile = tmpFile;
                return true;
            }
            catch (Exception e)
            {
                Trace.TraceError("DecryptCertificate: {0}", e.Message);
                if (tmpFile != null && File.Exists(tmpFile))
                    File.Delete(tmpFile);
                return false;
            }
        }

        /// <summary>
        /// Refuses every certificate file. A certificate counts only as the licence service's
        /// own, which GetCertificate receives from the service. Nothing in a file can show that
        /// it came from the service: its password is the customer number or the activation code,
        /// both known to the user, the certificate inside is plain XML, and no signature or
        /// signing key of the licence service is known here (none is made up). Anyone can write
        /// a file with a matching customer number, product and device, so a file activates
        /// nothing and the wizard shows ActivationFileNotValidMessage.
        /// </summary>
        public bool ValidCertificate(string fileName)
        {
            Trace.TraceError("ValidCertificate: {0} is refused; only the licence service's own certificate activates a product.", fileName);
            return false;
        }

        public AutoLoginDataEntry GetAutoLoginEntry(string localUserName)
        {
            return certificateArchive == null ? null : certificateArchive.GetAutoLoginData(localUserName);
        }

        public void SetAutoLogin(string localUserName, string autoLoginUserName, string savedValue)
        {
            if (certificateArchive == null)
                ReadCertificate();
            certificateArchive.SetAutoLoginData(localUserName, autoLoginUserName, savedValue);
        }

        /// <summary>
        /// Fetches again the certificate of every customer and e-mail in the archive and stores
        /// what the service returns; when the service returns none, the customer's products are
        /// withdrawn.
        /// </summary>
        public void UpdateAllCertificates()
        {
            if (certificateArchive == null)
                ReadCertificate();
            if (certificateArchive.IsEmpty)
                return;

            var owners = certificateArchive.CertificateArchiveIndex.CertificateInstances.Values
                .GroupBy(i => new { i.CustomerNumber, i.Email })
                .ToList();
            foreach (var owner in owners)
            {
                try
                {
                    string certificate = GetCertificate(owner.Key.CustomerNumber, owner.Key.Email);
                    if (certificate == null)
                    {
                        Trace.TraceInformation("UpdateAllCertificates: no certificate for customer {0}; its products are withdrawn.", owner.Key.CustomerNumber);
                        withdraw(owner.Select(i => i.ProductNumber));
                        continue;
                    }
                    foreach (CertificateInstance instance in owner)
                        SaveCertificate(instance.CustomerNumber, instance.Email, certificate, instance.RequiresActivation, new[] { instance.ProductNumber });
                }
                catch (Exception e)
                {
                    Trace.TraceError("UpdateAllCertificates: {0}", e.Message);
                }
            }
        }

        #endregion

        #region Helpers

        private static LicenseActivationCountry countryOf(CultureInfo cultureInfo)
        {
            switch (cultureInfo.TwoLetterISOLanguageName)
            {
                case "da":
                    return LicenseActivationCountry.Denmark;
                case "nb":
                case "nn":
                case "no":
                    return LicenseActivationCountry.Norway;
                default:
                    return LicenseActivationCountry.Sweden;
            }
        }

        private CertificateInstance getInstance(string productNumber)
        {
            if (productNumber == null || certificateArchive == null || certificateArchive.IsEmpty)
                return null;
            return certificateArchive.CertificateArchiveIndex.GetCertificateInstance(productNumber);
        }

        private bool isCreatedByThisDevice()
        {
            return certificateArchive != null && !certificateArchive.IsEmpty &&
                certificateArchive.CertificateArchiveIndex.CreatedByDeviceId == DeviceId.GenerateDeviceId(true);
        }

        /// <summary>
        /// The certificate's customer number is the password's (the customer number, or the
        /// customer number of the activation code); an activation code's product (any of
        /// ProductNumber for the code of several products) is named in it and its device is this
        /// device.
        /// </summary>
        private bool isMadeFor(XmlDocument certificate, string password)
        {
            XmlElement licenceData = certificate.SelectSingleNode("/certificate/licenceData") as XmlElement;
            ActivationCode code = new ActivationCode(password ?? string.Empty);
            bool isActivationCode = code.ProductNumber.Length > 0;
            string customerNumber = isActivationCode ? code.CustomerNumber.Value : password;
            if (licenceData == null || string.IsNullOrEmpty(customerNumber) || licenceData.GetAttribute("customerNumber") != customerNumber)
                return false;
            if (!isActivationCode)
                return true;

            List<string> named = productNumbersOf(certificate).ToList();
            bool productNamed = code.ProductNumber == "*00000" ? ProductNumber != null && ProductNumber.Any(named.Contains) : named.Contains(code.ProductNumber);
            return productNamed && code.DeviceId.Value == new DeviceId().Value;
        }

        /// <summary>
        /// Takes the products the archive holds out of its index and writes the index.
        /// </summary>
        private void withdraw(IEnumerable<string> productNumbers)
        {
            string[] withdrawn = productNumbers.Where(p => getInstance(p) != null).ToArray();
            if (withdrawn.Length == 0)
                return;
            certificateArchive.RemoveEntries(withdrawn);
            certificateArchive.CertificateArchiveIndex.Save(certificateArchive);
            Trace.TraceInformation("Products withdrawn: {0}.", string.Join(", ", withdrawn));
        }

        private string firstProductNumber()
        {
            if (ProductNumber != null && ProductNumber.Length > 0)
                return ProductNumber[0];
            if (certificateArchive == null || certificateArchive.IsEmpty)
                return null;
            return certificateArchive.CertificateArchiveIndex.CertificateInstances.Keys.FirstOrDefault();
        }

        private static IEnumerable<string> productNumbersOf(XmlDocument certificate)
        {
            return certificate.SelectNodes("/certificate/licenceData/licenceEntries/licenceEntry[@productNumber]")
                .Cast<XmlElement>()
                .Select(e => e.GetAttribute("productNumber"));
        }

        private static XmlElement selectLicenceEntry(XmlDocument certificate, string productNumber)
        {
            return certificate.SelectNodes("/certificate/licenceData/licenceEntries/licenceEntry")
                .Cast<XmlElement>()
                .FirstOrDefault(e => e.GetAttribute("productNumber") == productNumber);
        }

        private XmlDocument certificateOf(string productNumber)
        {
            CertificateInstance instance = getInstance(productNumber);
            return instance == null ? null : certificateArchive.GetCertificate(productNumber);
        }

        /// <summary>
        /// The product's own certificate first, then the certificates of the other products.
        /// </summary>
        private XmlElement findLicenceEntryNode(string productNumber)
        {
            if (productNumber == null || certificateArchive == null || certificateArchive.IsEmpty)
                return null;
            IEnumerable<string> owners = new[] { productNumber }
                .Concat(certificateArchive.CertificateArchiveIndex.CertificateInstances.Keys.Where(k => k != productNumber));
            foreach (string owner in owners)
            {
                XmlDocument certificate = certificateOf(owner);
                XmlElement node = certificate == null ? null : selectLicenceEntry(certificate, productNumber);
                if (node != null)
                    return node;
            }
            return null;
        }

        private LicenceEntry findLicenceEntry(string productNumber)
        {
            XmlElement node = findLicenceEntryNode(productNumber);
            if (node == null)
                return null;

            LicenceEntry entry = new LicenceEntry { MaterialNr = productNumber };
            foreach (XmlAttribute attribute in node.Attributes)
            {
                if (attribute.Name != "productNumber" && attribute.Name != "friendlyName")
                    entry.Restrictions[attribute.Name] = attribute.Value;
            }
            return entry;
        }

        private string getLicenceDataAttribute(string productNumber, string name)
        {
            XmlDocument certificate = certificateOf(productNumber);
            XmlElement licenceData = certificate == null ? null : certificate.SelectSingleNode("/certificate/licenceData") as XmlElement;
            if (licenceData == null || !licenceData.HasAttribute(name))
                return null;
            return licenceData.GetAttribute(name);
        }

        private List<string> licenceEntryProductNumbers()
        {
            List<string> result = new List<string>();
            if (certificateArchive == null || certificateArchive.IsEmpty)
                return result;
            foreach (string owner in certificateArchive.CertificateArchiveIndex.CertificateInstances.Keys)
            {
                XmlDocument certificate = certificateArchive.GetCertificate(owner);
                foreach (string productNumber in productNumbersOf(certificate))
                {
                    if (!result.Contains(productNumber))
                        result.Add(productNumber);
                }
            }
            return result;
        }

        #endregion
    }
}
