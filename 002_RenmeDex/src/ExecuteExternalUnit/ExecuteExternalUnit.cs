/*
 * Start-up hook for TDefaultWebBrowser and TExecuteExternal. The imports tie it to the process
 * launcher in FsLibExe, the TMEPMessages unit SelvaNix, the file helpers in VelraLin and the keys
 * in CyveviaSystemStrings, alongside the shell, registry, dialog and forms units. The static
 * constructor only calls an empty Initialization.
 */
using RenmeDex.Units;
using System.Security;
using Borland.Delphi;
using BSA = Borland.Delphi.Units.System;
using WG = Borland.Vcl.Units.WinUtils;
using WA = Borland.Vcl.Units.Windows;
using SW = Borland.Vcl.Units.ShellAPI;
using WM = Borland.Vcl.Units.Messages;
using MC = Borland.Vcl.Units.Classes;
using MD = Borland.Vcl.Units.Dialogs;
using Wins = Borland.Vcl.Units.Windows;
using Shl = Borland.Vcl.Units.ShellAPI;
using Fo = Borland.Vcl.Units.Forms;
using SysU = Borland.Vcl.Units.SysUtils;
using Strs = Borland.Vcl.Units.StrUtils;
using MMU = SelvaNix.Units;
using MSs = CyveviaSystemStrings.Units;
using MSTy = RenmeDex.Units;
using MSU = VelraLin.Units;
using WR = Borland.Vcl.Units.Registry;
using Exe = FsLibExe.Units;
using static Borland.Delphi.Units.System;
using static Borland.Vcl.Units.WinUtils;
using static Borland.Vcl.Units.Windows;
using static Borland.Vcl.Units.ShellAPI;
using static Borland.Vcl.Units.Messages;
using static Borland.Vcl.Units.Classes;
using static Borland.Vcl.Units.Dialogs;
using static Borland.Vcl.Units.Forms;
using static Borland.Vcl.Units.SysUtils;
using static Borland.Vcl.Units.StrUtils;
using static Borland.Vcl.Units.Registry;
using Borland.Vcl;
namespace ExecuteExternalUnit
{
    namespace Units
    {
        public sealed class ExecuteExternalUnit
        {
            /// <summary>
            /// Because Initialization is empty, touching this class has no side effect beyond this
            /// constructor call itself.
            /// </summary>
            static ExecuteExternalUnit()
            {
                Initialization();
            }
            
            public static void Initialization()
            {
                // Initialization
                
            }
            
            /// <summary>
            /// Holds one private static field per type of the unit, each typed and named after that
            /// type.
            /// </summary>
            private static class TypeReferences
            {
                private static TDefaultWebBrowser TDefaultWebBrowser;
                
                private static TExecuteExternal TExecuteExternal;
            }
        }
    }
}
