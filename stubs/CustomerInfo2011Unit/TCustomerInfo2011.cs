// Replacement for the licence component's TCustomerInfo2011: the licence state is read from this machine's certificate archive; nothing here grants a licence.
namespace CustomerInfo2011Unit
{
    using Borland.Delphi;
    using CustomerInfoUnit;
    using Cyvevia.Utils.Licence.MithrandirCertificateReader;
    using Cyvevia.Utils.Mithrandir;
    using RenmeDex;
    using System;
    using System.Diagnostics;
    using System.Globalization;

    /// <summary>
    /// The host's view of one product's licence. CheckLicense reads the certificate of the
    /// material number from the archive the licence manager keeps (through the certificate
    /// reader, as the launcher's licence report does): the product must be activated on this
    /// device, and its subscription end date, when the certificate gives one, not passed.
    /// No demo period is given: without a certificate the demo-ended dialog is raised, with an
    /// expired one the licence-expired dialog, and CheckLicense answers false.
    /// </summary>
    public class TCustomerInfo2011 : TCustomerInfo
    {
        private static readonly string[] ExpiryDateFormats = { "yyyy-MM-dd", "yyyy.MM.dd" };

        private readonly string materialNum;
        private IMithrandirCertificateReader reader;
        private bool activated;
        private string customerNumber = "";
        private TDateTime experiationDate;

        public TCustomerInfo2011(TMEPApplicationId baseId, string aMaterialNum, string aRegKeyCertificateCustomerInfo_Section, string aRegKeyCustomerDataUpdate_Section, string aCompanyAppDataFolder)
        {
            materialNum = aMaterialNum ?? "";
        }

        public virtual bool CheckLicense()
        {
            activated = false;
            customerNumber = "";
            experiationDate = (TDateTime)0;
            bool hasExpiryDate = false;
            int maxUsersCount = 0;
            int maxCasesCount = 0;
            try
            {
                reader = new MithrandirCertificateReader(CultureInfo.CurrentUICulture, DeployEnvironment.Production, "");
                if (materialNum.Length > 0 && reader.Init(new[] { materialNum }) && reader.IsApplicationActivated(materialNum))
                {
                    string expiry = reader.GetLicenceEntryExpiryDate(materialNum);
                    if (expiry != null)
                    {
                        // A date that does not read as a date makes the certificate invalid.
                        DateTime date = DateTime.ParseExact(expiry.Trim(), ExpiryDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);
                        experiationDate = (TDateTime)date;
                        hasExpiryDate = true;
                    }
                    customerNumber = reader.GetCustomerNumber(materialNum) ?? "";
                    maxUsersCount = reader.GetLicenceEntryMaxUserCount(materialNum);
                    maxCasesCount = reader.GetLicenceEntryMaxCasesCount(materialNum);
                    activated = true;
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("CheckLicense: {0}", e.Message);
                activated = false;
                customerNumber = "";
            }

            if (!activated)
            {
                activated = HandleOldCertificate(ref customerNumber, ref activated, ref experiationDate, ref maxUsersCount, ref maxCasesCount) && activated;
                hasExpiryDate = activated;
            }
            if (!activated)
            {
                customerNumber = "";
                DoShowDemoEndedDialog();
                return false;
            }
            if (hasExpiryDate && experiationDate.ToDateTime().Date < DateTime.Today)
            {
                DoShowLicenseExpiredDialog(experiationDate);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The module codes the application asks the licence about.
        /// </summary>
        protected virtual void AddValidModuleCodes(Borland.Vcl.TStringList ModuleCodes)
        {
        }

        /// <summary>
        /// A descendant may read a certificate of an older kind when the archive holds none; true
        /// when it did, with the values filled in.
        /// </summary>
        protected virtual bool HandleOldCertificate(ref string customerNumber, ref bool activated, ref TDateTime experiationDate, ref int maxUsersCount, ref int maxCasesCount)
        {
            return false;
        }

        /// <summary>
        /// The customer number of the activated certificate; empty without one.
        /// </summary>
        protected override string GetID()
        {
            return activated ? customerNumber : "";
        }

        /// <summary>
        /// Only an activated certificate has an expiry date; without one the licence ended today.
        /// </summary>
        protected override TDateTime GetLicenceExpirationDate()
        {
            return activated ? experiationDate : (TDateTime)DateTime.Today;
        }

        /// <summary>
        /// No demo licence is given.
        /// </summary>
        protected override bool GetDemoActive()
        {
            return false;
        }

        /// <summary>
        /// An add-on (module) is active when the activated certificate holds its licence entry
        /// and the module's own subscription end date, when the entry gives one, is not passed;
        /// an end date that does not read as a date makes it inactive.
        /// </summary>
        public override bool AddOnActive(string aAddOnInfo)
        {
            if (!activated || reader == null || string.IsNullOrEmpty(aAddOnInfo) || !reader.HasModule(aAddOnInfo))
                return false;
            string expiry = reader.GetLicenceEntryExpiryDate(aAddOnInfo);
            DateTime date;
            return expiry == null ||
                (DateTime.TryParseExact(expiry.Trim(), ExpiryDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) && date.Date >= DateTime.Today);
        }
    }
}
