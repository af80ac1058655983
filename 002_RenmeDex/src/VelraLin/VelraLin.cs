/*
 * Resets the static settings of TFileUtils at start-up. Initialization sets OverrideTempPath to an
 * empty string and sets both FTempPathValidated and UseSessionSubPath to false, while Finalization
 * has an empty body. The unit also names TStreamHelper and TStringUtils and imports WelveLio and
 * SelvaNix statically.
 */
using System;
using System.Security;
using Borland.Delphi;
using BSA = Borland.Delphi.Units.System;
using WU = Borland.Vcl.Units.WinUtils;
using MC = Borland.Vcl.Units.Classes;
using D = Borland.Vcl.Units.Windows;
using SysU = Borland.Vcl.Units.SysUtils;
using SO = Borland.Vcl.Units.SyncObjs;
using Sh = Borland.Vcl.Units.ShellAPI;
using ShO = Borland.Vcl.Units.ShlObj;
using Math = Borland.Vcl.Units.Math;
using MEPu = WelveLio.Units;
using MEPm = SelvaNix.Units;
using MS = CyveviaSystemStrings.Units;
using Str = Borland.Vcl.Units.StrUtils;
using static Borland.Delphi.Units.System;
using static Borland.Vcl.Units.WinUtils;
using static Borland.Vcl.Units.Classes;
using static Borland.Vcl.Units.Windows;
using static Borland.Vcl.Units.SysUtils;
using static Borland.Vcl.Units.SyncObjs;
using static Borland.Vcl.Units.ShellAPI;
using static Borland.Vcl.Units.ShlObj;
using static Borland.Vcl.Units.Math;
using static Borland.Vcl.Units.StrUtils;
using static WelveLio.Units.WelveLio;
using static SelvaNix.Units.SelvaNix;
namespace VelraLin
{
    namespace Units
    {
        public sealed class VelraLin
        {
            static VelraLin()
            {
                // Finalization is handed over as a _FinalizeHandler before Initialization runs,
                // though its body does nothing.
                __na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
                Initialization();
            }
            
            public static void Finalization()
            {
            }
            
            public static void Initialization()
            {
                // Initialization
                TFileUtils.OverrideTempPath = "";
                // These assignments run once from the static constructor and again on any direct
                // call of Initialization, so any TFileUtils path state set before such a call is
                // discarded.
                TFileUtils.FTempPathValidated = false;;
                TFileUtils.UseSessionSubPath = false;;
            }
            
            private static class TypeReferences
            {
                private static TStreamHelper TStreamHelper;
                private static TFileUtils TFileUtils;
                private static TStringUtils TStringUtils;
            }
        }
    }
}
