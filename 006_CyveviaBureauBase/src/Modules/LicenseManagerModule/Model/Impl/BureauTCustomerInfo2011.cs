/*
 * Adapts a customer license info base class for this application. License checks and ID retrieval
 * pass straight to the base, no extra module codes are added, and old certificates are never
 * handled. Launching the license manager reads the launcher folder from an ini file beside the
 * executing assembly. It then starts LicenceManagerLauncher.exe in that folder with the caller's
 * parameters plus a culture switch.
 */
namespace Cyvevia.Bureau.Base.Modules.LicenseManagerModule.Model.Impl
{
    using Borland.Delphi;
    using CustomerInfo2011Unit;
    using FsLibExe;
    using RenmeDex;
    using Cyvevia.Base.Services;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Text;

    public class BureauTCustomerInfo2011 : TCustomerInfo2011
    {
        /// <summary>
        /// Win32 ini reader, used below to fetch the license manager folder.
        /// </summary>
        [DllImport("kernel32.dll", CharSet=CharSet.Unicode)]
        private static extern uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName);

        public BureauTCustomerInfo2011(TMEPApplicationId baseId, string aMaterialNum, string aRegKeyCertificateCustomerInfo_Section, string aRegKeyCustomerDataUpdate_Section, string aCompanyAppDataFolder) : base(baseId, aMaterialNum, aRegKeyCertificateCustomerInfo_Section, aRegKeyCustomerDataUpdate_Section, aCompanyAppDataFolder)
        {
        }

        public override bool CheckLicense()
        {
            return base.CheckLicense();
        }

        protected override void AddValidModuleCodes(Borland.Vcl.TStringList ModuleCodes)
        {
        }

        public override void LaunchLicenseManager(string Params)
        {
            try
            {
                StringBuilder builder = new StringBuilder(500);
                // The ini file is looked up in the folder of the executing assembly, not in the
                // working directory.
                string lpFileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ByMaster.ini");
                // 0x1f4 is 500, matching the builder's capacity. If the file or key is missing,
                // the empty default comes back, and Path.Combine then yields just the bare
                // launcher file name.
                GetPrivateProfileString("Licence", "Path", "", builder, 0x1f4, lpFileName);
                string cultureName = ThreadCurrentCulturesHelper.CultureName;
                // A current culture of nb-NO is sent as nn-NO, and any other culture passes
                // through unchanged. For example, Params "-x" under nb-NO gives the arguments "-x
                // -cinn-NO".
                if (cultureName == "nb-NO")
                {
                    cultureName = "nn-NO";
                }
                string str4 = Params + " -ci" + cultureName;
                string instance = builder.ToString().ToString();
                string str6 = Path.Combine(builder.ToString().ToString(), "LicenceManagerLauncher.exe");
                string str5 = string.Format("{0} {1}", str6, str4);
                // The command line is the launcher path, a space, then the arguments, and the ini
                // folder is passed as the second argument.
                TExternalProcess.Execute(str5, instance);
            }
            catch (Exception)
            {
                throw;
            }
        }

        protected override bool HandleOldCertificate(ref string customerNumber, ref bool activated, ref TDateTime experiationDate, ref int maxUsersCount, ref int maxCasesCount)
        {
            return false;
        }

        public string GetID()
        {
            return base.GetID();
        }
    }
}
