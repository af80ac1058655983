using Borland.Delphi;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Impl;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Views;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using log4net;
using RenmeDex;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Services.Impl
{
    /// <summary>
    /// The licence module's service: the licence state of the installed product comes from the
    /// licence file through BureauTCustomerInfo2011; its demo, demo-ended and expired events open
    /// the licence dialog, from which the licence manager is started. The material numbers of the
    /// products are read from the Licence section of ByMaster.ini beside this assembly; without
    /// them no product is licensed.
    /// </summary>
    public class LicenseManagerService : ILicenseManagerService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(LicenseManagerService));

        private readonly ISetupConfigurator configurator;
        private readonly ISettingDbFacade settingDbFacade;
        private readonly VersionManagerService versionManagerService = new VersionManagerService();
        private string materialNr;
        private string informationText;
        private string numberOfDaysLeftText;
        private readonly string materialNrForPremium;
        private readonly string materialNrForStandard;
        private readonly string materialNrForExpress;
        private readonly string materialNrForByraTid;
        private readonly string materialNrForSEDocumentTotal;
        private readonly string materialNrForNODocumentTotal;
        private bool activationDone;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

        public LicenseManagerService(ISetupConfigurator configurator, ISettingDbFacade settingDbFacade)
        {
            this.configurator = configurator;
            this.settingDbFacade = settingDbFacade;
            materialNrForPremium = GetPrivateProfileValue("MaterialNrForPremium");
            materialNrForStandard = GetPrivateProfileValue("MaterialNrForStandard");
            materialNrForExpress = GetPrivateProfileValue("MaterialNrForExpress");
            materialNrForByraTid = GetPrivateProfileValue("MaterialNrForByraTid");
            materialNrForSEDocumentTotal = GetPrivateProfileValue("MaterialNrForSEDocumentTotal");
            materialNrForNODocumentTotal = GetPrivateProfileValue("MaterialNrForNODocumentTotal");
            Init();
        }

        public BureauTCustomerInfo2011 LicenseInfo2011 { get; private set; }

        /// <summary>
        /// The licence gives no demo version: the licence file's answer is taken as it is.
        /// </summary>
        public bool IsDemoVersion
        {
            get { return LicenseInfo2011.DemoActive; }
        }

        /// <summary>
        /// True when the licence file holds a valid licence for one of the products, or when one
        /// was activated from the licence dialog; only then are the out values read from it.
        /// </summary>
        public bool ShowLicenseManager(out bool isRunServerConverter, out int bureauVersionInLicenseFile, out bool timeViewLicenseIsOkInLicenseFile, out bool documentTotalIsOkInLicenseFile, out bool profServiceIsOkInLicenseFile)
        {
            isRunServerConverter = false;
            bureauVersionInLicenseFile = 0;
            timeViewLicenseIsOkInLicenseFile = false;
            documentTotalIsOkInLicenseFile = false;
            profServiceIsOkInLicenseFile = false;

            activationDone = false;
            bool licensed = LicenseInfo2011.CheckLicense() || activationDone;
            Log.Info("Licence checked: " + (licensed ? "licensed" : "not licensed"));
            if (!licensed)
            {
                return false;
            }

            isRunServerConverter = GetIsRunServerConverter(out bureauVersionInLicenseFile);
            timeViewLicenseIsOkInLicenseFile = LicenseInfo2011.AddOnActive(materialNrForByraTid);
            documentTotalIsOkInLicenseFile = LicenseInfo2011.AddOnActive(materialNrForSEDocumentTotal) || LicenseInfo2011.AddOnActive(materialNrForNODocumentTotal);
            // The professional services have no module of their own: they come with Premium.
            profServiceIsOkInLicenseFile = materialNr == materialNrForPremium;
            return true;
        }

        public void OpenActivationGuide()
        {
            LicenseInfo2011.LaunchLicenseManager(ProductNumbers());
        }

        public void OpenCustomerInfo()
        {
            LicenseInfo2011.LaunchLicenseManager(ProductNumbers() + " -changeid");
        }

        public void UpdateLicenseCertificate()
        {
            LicenseInfo2011.LaunchLicenseManager("-ui");
        }

        public string GetCustomerNumberFromCertificate()
        {
            return LicenseInfo2011.ID;
        }

        public string GetLicenseManagerInstallPath()
        {
            return GetPrivateProfileValue("Path");
        }

        public void ShowActivatedLicenseInfo()
        {
            if (LicenseInfo2011.CheckLicense())
            {
                informationText = "Licensed to customer number " + LicenseInfo2011.ID + ".";
                DateTime expiry = LicenseInfo2011.LicenceExpirationDate.ToDateTime();
                numberOfDaysLeftText = expiry.Year > 1900 ? "Valid until " + expiry.ToShortDateString() + "." : "";
                ShowDialog(Visibility.Collapsed, Visibility.Visible);
            }
        }

        /// <summary>
        /// Called when the licence manager reports a finished activation: the licence file is read
        /// again and, when it now holds a licence, the licence dialog closes.
        /// </summary>
        public void OnActivationDone(ILicenseManagerMainVM licenseManagerMainVM, out bool isRunServerConverter, out int bureauVersionInLicenseFile)
        {
            isRunServerConverter = false;
            bureauVersionInLicenseFile = 0;
            if (GetMaterialNumberFromLicenseFile() == null)
            {
                return;
            }
            Init();
            // Reads the new licence into the licence info; it holds one, so no dialog opens.
            activationDone = LicenseInfo2011.CheckLicense();
            if (!activationDone)
            {
                return;
            }
            isRunServerConverter = GetIsRunServerConverter(out bureauVersionInLicenseFile);
            if (licenseManagerMainVM != null)
            {
                licenseManagerMainVM.CloseDialog();
            }
        }

        /// <summary>
        /// Chooses the product whose licence the licence file holds and sets up the licence info
        /// for it, with the dialogs on its events.
        /// </summary>
        private void Init()
        {
            materialNr = GetMaterialNumberFromLicenseFile() ?? materialNrForExpress;
            LicenseInfo2011 = new BureauTCustomerInfo2011(new TMEPApplicationId(), materialNr, string.Empty, string.Empty, string.Empty);
            LicenseInfo2011.OnShowDemoDialog += LicenseInfo2011_OnShowDemoDialog;
            LicenseInfo2011.OnShowDemoEndedDialog += LicenseInfo2011_OnShowDemoEndedDialog;
            LicenseInfo2011.OnShowLicenseExpiredDialog += LicenseInfo2011_OnShowLicenseExpiredDialog;
            LicenseInfo2011.OnShowLicenseExpiredExceptionDialog += LicenseInfo2011_OnShowLicenseExpiredExceptionDialog;
        }

        /// <summary>
        /// The first of Premium, Standard and Express the licence file holds a valid licence for;
        /// null when it holds none. The licence infos asked here have no dialogs on their events.
        /// </summary>
        private string GetMaterialNumberFromLicenseFile()
        {
            foreach (string candidate in new[] { materialNrForPremium, materialNrForStandard, materialNrForExpress })
            {
                if (!string.IsNullOrEmpty(candidate) &&
                    new BureauTCustomerInfo2011(new TMEPApplicationId(), candidate, string.Empty, string.Empty, string.Empty).CheckLicense())
                {
                    return candidate;
                }
            }
            return null;
        }

        /// <summary>
        /// The bureau version the licence file gives (Express, Standard, Premium as the package
        /// versions 1, 2, 3); the server converter runs when the database holds another one.
        /// </summary>
        private bool GetIsRunServerConverter(out int bureauVersionInLicenseFile)
        {
            bureauVersionInLicenseFile = materialNr == materialNrForPremium ? (int)PackageVersionEnum.Premium
                : materialNr == materialNrForStandard ? (int)PackageVersionEnum.Standard
                : (int)PackageVersionEnum.Light;
            return bureauVersionInLicenseFile != GetBureauVersionFromDb();
        }

        private int GetBureauVersionFromDb()
        {
            return (int)versionManagerService.GetPackageVersionFromDb(settingDbFacade);
        }

        private void LicenseInfo2011_OnShowDemoDialog(TDateTime DaysLeft)
        {
            informationText = "This is a demo version.";
            numberOfDaysLeftText = DaysLeftText(DaysLeft);
            ShowDialog(Visibility.Visible, Visibility.Collapsed);
        }

        private void LicenseInfo2011_OnShowDemoEndedDialog()
        {
            informationText = "The program is not activated. Start the licence manager to activate your licence.";
            numberOfDaysLeftText = string.Empty;
            ShowDialog(Visibility.Visible, Visibility.Visible);
        }

        private void LicenseInfo2011_OnShowLicenseExpiredDialog(TDateTime DaysLeft)
        {
            informationText = "Your licence expired on " + DaysLeft.ToDateTime().ToShortDateString() + ". Update the licence certificate or start the licence manager.";
            numberOfDaysLeftText = string.Empty;
            ShowDialog(Visibility.Visible, Visibility.Visible);
        }

        private void LicenseInfo2011_OnShowLicenseExpiredExceptionDialog(TDateTime DaysLeft)
        {
            informationText = "Your licence has expired.";
            numberOfDaysLeftText = DaysLeftText(DaysLeft);
            ShowDialog(Visibility.Visible, Visibility.Visible);
        }

        private static string DaysLeftText(TDateTime daysLeft)
        {
            return string.Format("Days left: {0}", (int)(double)daysLeft);
        }

        private void ShowDialog(Visibility startLicenseHandler, Visibility updateLicenseCertificateVisibility)
        {
            ILicenseManagerMainVM vm = configurator.Resolve<ILicenseManagerMainVM>();
            vm.TitleB.Value = "Licence";
            vm.Init(informationText, numberOfDaysLeftText, startLicenseHandler, updateLicenseCertificateVisibility);
            ShowDialogDefault.ShowDialog<LicenseManagerMainView>(vm, new DialogOptions { DialogTitle = vm.TitleB.Value, AllowResize = false });
        }

        /// <summary>
        /// The product numbers for the licence manager: the chosen product's, or every configured
        /// one when the licence file holds none.
        /// </summary>
        private string ProductNumbers()
        {
            if (LicenseInfo2011.ID.Length > 0)
            {
                return materialNr;
            }
            return string.Join(",", new[] { materialNrForPremium, materialNrForStandard, materialNrForExpress }.Where(m => !string.IsNullOrEmpty(m)));
        }

        /// <summary>
        /// A key of the Licence section in ByMaster.ini beside this assembly; empty when the file,
        /// the key or the profile API is missing.
        /// </summary>
        private static string GetPrivateProfileValue(string key)
        {
            try
            {
                StringBuilder builder = new StringBuilder(500);
                string fileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ByMaster.ini");
                GetPrivateProfileString("Licence", key, "", builder, 0x1f4, fileName);
                return builder.ToString().Trim();
            }
            catch (Exception e)
            {
                Log.Warn("ByMaster.ini [Licence] " + key + ": " + e.Message);
                return string.Empty;
            }
        }
    }
}
