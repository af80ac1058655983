using Borland.Delphi;
using Borland.Vcl.Units;

namespace RenmeDex
{
    /// <summary>
    /// The program's globals: where it is installed, who works in it, which application and version
    /// it is, and the licence (customer) object. One instance per process, reached through
    /// GetInstance and kept in the unit variable CYVEVIAGlobalInstance (freed at finalization).
    /// The host program sets ApplicationId, ApplicationVersion, UserName and CustomerInfo at start.
    /// </summary>
    [TUnitName("RenmeDex")]
    public class TMEPGlobal
    {
        /// <summary>The folder of the program, with a trailing path delimiter.</summary>
        public string ProgramPath;
        public string UserName;
        public TMEPApplicationId ApplicationId;
        public TMEPVersion ApplicationVersion;
        public CustomerInfoUnit.TCustomerInfo CustomerInfo;

        public TMEPGlobal()
        {
            ProgramPath = SysUtils.ExtractFilePath(Borland.Delphi.Units.System.ParamStr(0));
            UserName = "";
            ApplicationId = TMEPApplicationIdHelper.GetApplicationId("");
            ApplicationVersion = TMEPVersionHelper.GetVersion("");
        }

        /// <summary>The shared instance, created on first use.</summary>
        public static TMEPGlobal GetInstance()
        {
            if (RenmeDex.Units.RenmeDex.CYVEVIAGlobalInstance == null)
                RenmeDex.Units.RenmeDex.CYVEVIAGlobalInstance = new TMEPGlobal();
            return RenmeDex.Units.RenmeDex.CYVEVIAGlobalInstance;
        }
    }
}
