/*
 * Starts external programs through the Win32 CreateProcess call. The full ExecProcess passes the
 * command line and start folder, returns the new process's information in ProcInfo and raises the
 * last OS error on failure. The shorter overload calls it with a local ProcInfo that it then
 * drops.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using Borland.Delphi;
using BSA = Borland.Delphi.Units.System;
using W = Borland.Vcl.Units.WinUtils;
using WG = Borland.Vcl.Units.Windows;
using WM = Borland.Vcl.Units.Messages;
using SysU = Borland.Vcl.Units.SysUtils;
using static Borland.Delphi.Units.System;
using static Borland.Vcl.Units.Windows;
using static Borland.Vcl.Units.Messages;
using static Borland.Vcl.Units.SysUtils;
using static Borland.Vcl.Units.WinUtils;
namespace FsLibExe
{
    namespace Units
    {
        public sealed class FsLibExe
        {
            static FsLibExe()
            {
                Initialization();
            }
            
            public static void ExecProcess(
                [In] string ProgramName, [In] string StartPath)
            {
                Borland.Vcl._PROCESS_INFORMATION ProcInfo = default;
                
                ExecProcess(ProgramName, StartPath, ref ProcInfo);
            }

            public static unsafe void ExecProcess(
                [In] string ProgramName, [In] string StartPath, ref Borland.Vcl._PROCESS_INFORMATION ProcInfo)
            {
                StringBuilder FileName = default;
                Borland.Vcl._STARTUPINFO StartupInfo = default;
                
                // CreateProcess needs cb set to the structure size; all other fields stay zero
                // from default.
                StartupInfo.cb = (uint)sizeof(Borland.Vcl._STARTUPINFO);;
                // A writable buffer is used because CreateProcess may change the command line;
                // with a null application name, the first token of the command line names the
                // program.
                FileName = new StringBuilder(ProgramName);
                string lpszModuleFileName = null;
                // The null string also serves as the environment argument, so the child inherits
                // the caller's environment; a zero return means the launch failed.
                if ( CreateProcess(lpszModuleFileName, FileName, IntPtr.Zero, IntPtr.Zero, (LongBool)(0), 544, lpszModuleFileName, StartPath, ref StartupInfo, out ProcInfo) == (LongBool)(0) ) 
                {
                    SysU.RaiseLastOSError();
                }
            }
            
            public static void Initialization()
            {
                // Initialization
                
            }
            
            private static class TypeReferences
            {
                private static TExternalProcess TExternalProcess;
            }
        }
    }
}
