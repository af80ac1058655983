// Stand-in for the Borland VCL for .NET: StrUtils, Math, DateUtils, Windows, ShellAPI, ActiveX and the other RTL units the code names.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>
    /// Imitates Win32 records and RTL unit routines with .NET calls: string, math and date helpers,
    /// registry and window constants, process and temp-file calls, and shell calls over
    /// Process.Start and the file system. Calls on other programs' windows reach user32 only on
    /// Windows and return zero or false elsewhere, and the error code these calls record lives in a
    /// per-thread field read back through GetLastError.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct _STARTUPINFO
    {
        public uint cb;
        public IntPtr lpReserved, lpDesktop, lpTitle;
        public uint dwX, dwY, dwXSize, dwYSize, dwXCountChars, dwYCountChars, dwFillAttribute, dwFlags;
        public ushort wShowWindow, cbReserved2;
        public IntPtr lpReserved2, hStdInput, hStdOutput, hStdError;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct _PROCESS_INFORMATION
    {
        public IntPtr hProcess, hThread;
        public uint dwProcessId, dwThreadId;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public struct _OSVERSIONINFO
    {
        public uint dwOSVersionInfoSize, dwMajorVersion, dwMinorVersion, dwBuildNumber, dwPlatformId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string szCSDVersion;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct TRect
    {
        public int Left, Top, Right, Bottom;
        public TRect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Width => Right - Left;
        public int Height => Bottom - Top;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct TPoint
    {
        public int X, Y;
        public TPoint(int x, int y) { X = x; Y = y; }
    }

    public struct _SHFILEOPSTRUCT
    {
        public IntPtr Wnd;
        public uint wFunc;
        public string pFrom, pTo;
        public ushort fFlags;
        public bool fAnyOperationsAborted;
        public IntPtr hNameMappings;
        public string lpszProgressTitle;
    }

    public enum TRoundToRange { }
}

namespace Borland.Vcl.Units
{
    public static class StrUtils
    {
        public static string LeftStr(string s, int count) => count <= 0 ? "" : (s ?? "").Length <= count ? s ?? "" : s.Substring(0, count);
        public static string RightStr(string s, int count) => count <= 0 ? "" : (s ?? "").Length <= count ? s ?? "" : s.Substring(s.Length - count);
        public static string MidStr(string s, int start, int count) => Borland.Delphi.Units.System.Copy(s, start, count);
        public static string DupeString(string s, int count) { var sb = new StringBuilder(); for (int i = 0; i < count; i++) sb.Append(s); return sb.ToString(); }
        public static string AnsiReverseString(string s) { var c = (s ?? "").ToCharArray(); Array.Reverse(c); return new string(c); }
        public static string AnsiReplaceStr(string s, string from, string to) => SysUtils.StringReplace(s, from, to, TReplaceFlags.rfReplaceAll);
        public static string AnsiReplaceText(string s, string from, string to) => SysUtils.StringReplace(s, from, to, TReplaceFlags.rfReplaceAll | TReplaceFlags.rfIgnoreCase);
        public static int AnsiIndexText(string s, string[] values)
        {
            for (int i = 0; i < values.Length; i++) if (SysUtils.AnsiSameText(s, values[i])) return i;
            return -1;
        }
        public static int AnsiIndexStr(string s, string[] values) => Array.IndexOf(values, s);
        public static bool AnsiStartsStr(string sub, string s) => (s ?? "").StartsWith(sub ?? "", StringComparison.CurrentCulture);
        public static bool AnsiStartsText(string sub, string s) => (s ?? "").StartsWith(sub ?? "", StringComparison.CurrentCultureIgnoreCase);
        public static bool AnsiEndsText(string sub, string s) => (s ?? "").EndsWith(sub ?? "", StringComparison.CurrentCultureIgnoreCase);
        public static bool AnsiContainsText(string s, string sub) => (s ?? "").IndexOf(sub ?? "", StringComparison.CurrentCultureIgnoreCase) >= 0;
        public static int PosEx(string sub, string s, int offset = 1)
        {
            if (string.IsNullOrEmpty(sub) || string.IsNullOrEmpty(s) || offset < 1 || offset > s.Length) return 0;
            return s.IndexOf(sub, offset - 1, StringComparison.Ordinal) + 1;
        }
    }

    public static class Math
    {
        public static int Min(int a, int b) => a < b ? a : b;
        public static long Min(long a, long b) => a < b ? a : b;
        public static double Min(double a, double b) => a < b ? a : b;
        public static int Max(int a, int b) => a > b ? a : b;
        public static long Max(long a, long b) => a > b ? a : b;
        public static double Max(double a, double b) => a > b ? a : b;
        public static int IfThen(bool value, int whenTrue, int whenFalse = 0) => value ? whenTrue : whenFalse;
        public static double IfThen(bool value, double whenTrue, double whenFalse = 0) => value ? whenTrue : whenFalse;
        public static string IfThen(bool value, string whenTrue, string whenFalse = "") => value ? whenTrue : whenFalse;
        public static int MaxIntValue(int[] data) { int r = data[0]; foreach (int v in data) if (v > r) r = v; return r; }
        public static int MinIntValue(int[] data) { int r = data[0]; foreach (int v in data) if (v < r) r = v; return r; }
        public static double Power(double b, double e) => System.Math.Pow(b, e);
        public static long Round(double x) => (long)System.Math.Round(x, MidpointRounding.ToEven);
        /// <summary>Rounds to 10^Digit (banker's rounding), e.g. Digit -2 gives two decimals.</summary>
        public static double RoundTo(double value, TRoundToRange digit) => RoundTo(value, (int)digit);
        public static double RoundTo(double value, int digit)
        {
            double f = System.Math.Pow(10, digit);
            return System.Math.Round(value / f, MidpointRounding.ToEven) * f;
        }
        public static double SimpleRoundTo(double value, int digit = -2)
        {
            double f = System.Math.Pow(10, digit);
            return System.Math.Floor(value / f + 0.5) * f;
        }
    }

    public static class DateUtils
    {
        public static TDateTime DateOf(TDateTime d) => System.Math.Truncate((double)d);
        public static TDateTime TimeOf(TDateTime d) => (double)d - System.Math.Truncate((double)d);
        public static TDateTime Today() => TDateTime.FromDateTime(DateTime.Today);
        public static TDateTime IncYear(TDateTime d, int years = 1) => TDateTime.FromDateTime(d.ToDateTime().AddYears(years));
        public static TDateTime IncMonth(TDateTime d, int months = 1) => TDateTime.FromDateTime(d.ToDateTime().AddMonths(months));
        public static TDateTime IncDay(TDateTime d, int days = 1) => (double)d + days;
        public static int YearOf(TDateTime d) => d.ToDateTime().Year;
        public static int DaysBetween(TDateTime a, TDateTime b) => (int)System.Math.Truncate(System.Math.Abs((double)a - (double)b));
    }

    /// <summary>The Windows unit: Win32 calls, done by the matching .NET or Mono call where there is one.</summary>
    public static class Windows
    {
        public const uint HKEY_CLASSES_ROOT = 0x80000000, HKEY_CURRENT_USER = 0x80000001, HKEY_LOCAL_MACHINE = 0x80000002, HKEY_USERS = 0x80000003;
        public const uint KEY_READ = 0x20019, KEY_WRITE = 0x20006, KEY_ALL_ACCESS = 0xF003F;
        public const int SW_HIDE = 0, SW_SHOWNORMAL = 1, SW_SHOW = 5;
        public const int MAX_PATH = 260;
        public const int DRIVE_UNKNOWN = 0, DRIVE_NO_ROOT_DIR = 1, DRIVE_REMOVABLE = 2, DRIVE_FIXED = 3, DRIVE_REMOTE = 4, DRIVE_CDROM = 5, DRIVE_RAMDISK = 6;

        /// <summary>
        /// Set only by the calls in this class, such as CreateProcess and GetTempFileName, and
        /// never by the system, so it keeps an older value after any other call, unlike Win32
        /// GetLastError.
        /// </summary>
        [ThreadStatic] private static int FLastError;
        internal static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;
        public static int GetLastError() => FLastError;
        public static void SetLastError(int code) => FLastError = code;

        public static uint GetTickCount() => (uint)Environment.TickCount;
        /// <summary>
        /// Debug.WriteLine is conditional on DEBUG, so this writes nothing unless the stub itself
        /// is built with DEBUG, unlike OutputDebugString, which always sends to the debugger.
        /// </summary>
        public static void OutputDebugString(string s) => Debug.WriteLine(s);
        public static uint GetUserDefaultLCID() => (uint)CultureInfo.CurrentCulture.LCID;
        public static uint GetThreadLocale() => (uint)System.Threading.Thread.CurrentThread.CurrentCulture.LCID;
        /// <summary>
        /// The mode is ignored and 0 returned, whereas Win32 sets the process error mode and
        /// returns the previous one.
        /// </summary>
        public static uint SetErrorMode(uint mode) => 0;
        public static byte GetRValue(int rgb) => (byte)(rgb & 0xFF);
        public static byte GetGValue(int rgb) => (byte)((rgb >> 8) & 0xFF);
        public static byte GetBValue(int rgb) => (byte)((rgb >> 16) & 0xFF);
        public static byte GetRValue(uint rgb) => (byte)(rgb & 0xFF);
        public static byte GetGValue(uint rgb) => (byte)((rgb >> 8) & 0xFF);
        public static byte GetBValue(uint rgb) => (byte)((rgb >> 16) & 0xFF);
        public static int RGB(byte r, byte g, byte b) => r | (g << 8) | (b << 16);

        /// <summary>
        /// Size is ignored and the whole path is always written, whereas Win32 writes nothing and
        /// returns the needed length when the buffer is too small.
        /// </summary>
        public static uint GetTempPath(uint size, StringBuilder buffer)
        {
            string p = Path.GetTempPath();
            if (!p.EndsWith(Path.DirectorySeparatorChar.ToString())) p += Path.DirectorySeparatorChar;
            buffer.Clear().Append(p);
            return (uint)p.Length;
        }

        /// <summary>Creates a new empty file named Prefix + hex number + ".tmp" in PathName and returns its number.</summary>
        public static uint GetTempFileName(string pathName, string prefix, uint unique, StringBuilder tempFileName)
        {
            string pre = (prefix ?? "").Length > 3 ? prefix.Substring(0, 3) : prefix ?? "";
            var rnd = new Random();
            for (int tries = 0; tries < 65535; tries++)
            {
                uint n = unique != 0 ? unique : (uint)rnd.Next(1, 0xFFFF);
                string name = Path.Combine(pathName, pre + n.ToString("X") + ".tmp");
                if (unique != 0) { tempFileName.Clear().Append(name); return n; }
                try
                {
                    using (new FileStream(name, FileMode.CreateNew)) { }
                    tempFileName.Clear().Append(name);
                    return n;
                }
                catch (IOException) when (File.Exists(name)) { }
                catch (Exception) { FLastError = 3; return 0; }
            }
            return 0;
        }

        public static uint GetDriveType(string root)
        {
            try
            {
                if (string.IsNullOrEmpty(root)) return DRIVE_NO_ROOT_DIR;
                var d = new DriveInfo(root);
                switch (d.DriveType)
                {
                    case DriveType.Removable: return DRIVE_REMOVABLE;
                    case DriveType.Fixed: return DRIVE_FIXED;
                    case DriveType.Network: return DRIVE_REMOTE;
                    case DriveType.CDRom: return DRIVE_CDROM;
                    case DriveType.Ram: return DRIVE_RAMDISK;
                    case DriveType.NoRootDirectory: return DRIVE_NO_ROOT_DIR;
                    default: return DRIVE_UNKNOWN;
                }
            }
            catch (ArgumentException) { return DRIVE_NO_ROOT_DIR; }
        }

        /// <summary>
        /// dwOSVersionInfoSize is never checked, whereas Win32 fails when it is not set to the
        /// record's size.
        /// </summary>
        public static LongBool GetVersionEx(ref _OSVERSIONINFO info)
        {
            var v = Environment.OSVersion;
            info.dwMajorVersion = (uint)v.Version.Major;
            info.dwMinorVersion = (uint)v.Version.Minor;
            info.dwBuildNumber = (uint)v.Version.Build;
            info.dwPlatformId = v.Platform == PlatformID.Win32NT ? 2u : (uint)v.Platform;
            info.szCSDVersion = v.ServicePack ?? "";
            return true;
        }

        /// <summary>Starts a process from a command line (the program is its first, possibly quoted, token) in CurrentDirectory.</summary>
        public static LongBool CreateProcess(string applicationName, StringBuilder commandLine, IntPtr processAttributes, IntPtr threadAttributes,
            LongBool inheritHandles, uint creationFlags, string environment, string currentDirectory, ref _STARTUPINFO startupInfo, out _PROCESS_INFORMATION processInformation)
        {
            // Only hProcess and dwProcessId are filled, and startupInfo, creationFlags,
            // environment and inheritHandles are ignored, unlike Win32 CreateProcess.
            processInformation = default(_PROCESS_INFORMATION);
            string cmd = commandLine?.ToString() ?? "";
            string file, args;
            if (!string.IsNullOrEmpty(applicationName)) { file = applicationName; args = cmd; }
            else SplitCommandLine(cmd, out file, out args);
            if (!string.IsNullOrEmpty(currentDirectory) && !Directory.Exists(currentDirectory)) { FLastError = 267; return false; }
            try
            {
                var psi = new ProcessStartInfo(file, args) { UseShellExecute = false };
                if (!string.IsNullOrEmpty(currentDirectory)) psi.WorkingDirectory = currentDirectory;
                var p = Process.Start(psi);
                if (p == null) { FLastError = 2; return false; }
                processInformation.hProcess = p.Handle;
                processInformation.dwProcessId = (uint)p.Id;
                FLastError = 0;
                return true;
            }
            catch (Win32Exception e) { FLastError = e.NativeErrorCode == 0 ? 2 : e.NativeErrorCode; return false; }
            catch (Exception e) when (e is FileNotFoundException || e is InvalidOperationException) { FLastError = 2; return false; }
        }

        internal static void SplitCommandLine(string cmd, out string file, out string args)
        {
            cmd = cmd.TrimStart();
            int end;
            if (cmd.StartsWith("\""))
            {
                end = cmd.IndexOf('"', 1);
                if (end < 0) end = cmd.Length;
                file = cmd.Substring(1, end - 1);
                end = System.Math.Min(end + 1, cmd.Length);
            }
            else
            {
                end = cmd.IndexOf(' ');
                if (end < 0) end = cmd.Length;
                file = cmd.Substring(0, end);
            }
            args = cmd.Substring(end).TrimStart();
        }

        // Window calls: a window handle is a Windows Forms control handle.
        private static System.Windows.Forms.Control ControlOf(IntPtr handle) => handle == IntPtr.Zero ? null : System.Windows.Forms.Control.FromHandle(handle);
        public static LongBool IsWindow(IntPtr handle) => ControlOf(handle) != null;
        public static LongBool IsZoomed(IntPtr handle) => ControlOf(handle) is System.Windows.Forms.Form f && f.WindowState == System.Windows.Forms.FormWindowState.Maximized;
        public static IntPtr GetActiveWindow() => System.Windows.Forms.Form.ActiveForm?.Handle ?? IntPtr.Zero;
        public static LongBool GetWindowRect(IntPtr handle, out TRect rect)
        {
            var c = ControlOf(handle);
            if (c == null) { rect = default(TRect); return false; }
            var r = c.Parent == null ? c.Bounds : c.RectangleToScreen(c.ClientRectangle);
            rect = new TRect(r.Left, r.Top, r.Right, r.Bottom);
            return true;
        }
        public static LongBool MoveWindow(IntPtr handle, int x, int y, int width, int height, LongBool repaint)
        {
            var c = ControlOf(handle);
            if (c == null) return false;
            c.SetBounds(x, y, width, height);
            if (repaint) c.Invalidate();
            return true;
        }
        // Windows of other programs: the user32 calls on Windows; elsewhere there are none.
        public const int SW_SHOWNOACTIVATE = 4, SW_MINIMIZE = 6, SW_SHOWMINNOACTIVE = 7, SW_RESTORE = 9;
        public const uint SWP_NOSIZE = 0x0001, SWP_NOMOVE = 0x0002, SWP_NOACTIVATE = 0x0010;
        public static IntPtr FindWindow(string className, string windowName) => IsWindows ? NativeMethods.FindWindow(className, windowName) : IntPtr.Zero;
        public static LongBool ShowWindow(IntPtr handle, int cmdShow) => IsWindows && NativeMethods.ShowWindow(handle, cmdShow);
        public static LongBool IsIconic(IntPtr handle) => IsWindows && NativeMethods.IsIconic(handle);
        public static LongBool PostMessage(IntPtr handle, uint msg, IntPtr wParam, IntPtr lParam) => IsWindows && NativeMethods.PostMessage(handle, msg, wParam, lParam);
        public static LongBool SetWindowPos(IntPtr handle, IntPtr insertAfter, int x, int y, int cx, int cy, uint flags) =>
            IsWindows && NativeMethods.SetWindowPos(handle, insertAfter, x, y, cx, cy, flags);

        private static class NativeMethods
        {
            [DllImport("user32.dll", CharSet = CharSet.Unicode)] public static extern IntPtr FindWindow(string className, string windowName);
            [DllImport("user32.dll")] public static extern bool ShowWindow(IntPtr handle, int cmdShow);
            [DllImport("user32.dll")] public static extern bool IsIconic(IntPtr handle);
            [DllImport("user32.dll", CharSet = CharSet.Unicode)] public static extern bool PostMessage(IntPtr handle, uint msg, IntPtr wParam, IntPtr lParam);
            [DllImport("user32.dll")] public static extern bool SetWindowPos(IntPtr handle, IntPtr insertAfter, int x, int y, int cx, int cy, uint flags);
        }

        /// <summary>
        /// Gives back the window handle itself rather than a device context, and ReleaseDC does
        /// nothing, so the handle is only meaningful to GetDeviceCaps here.
        /// </summary>
        public static IntPtr GetDC(IntPtr handle) => handle;
        public static int ReleaseDC(IntPtr handle, IntPtr dc) => 1;
        /// <summary>Device capabilities of the screen: BITSPIXEL (12), LOGPIXELSX/Y (88/90).</summary>
        public static int GetDeviceCaps(IntPtr dc, int index)
        {
            // The dc is ignored, and the pixel densities are fixed at 96 whatever the screen
            // reports, unlike Win32.
            switch (index)
            {
                case 12: return System.Windows.Forms.Screen.PrimaryScreen?.BitsPerPixel ?? 32;
                case 14: return 1;
                case 88:
                case 90: return 96;
                default: return 0;
            }
        }
    }

    /// <summary>The ShellAPI unit: shell calls done with Process.Start and the file system.</summary>
    public static class ShellAPI
    {
        public const uint FO_DELETE = 3;
        public const ushort FOF_SILENT = 4, FOF_NOCONFIRMATION = 0x10, FOF_ALLOWUNDO = 0x40;

        /// <summary>Opens a file, folder or address with its handler; returns more than 32 on success, as the shell does.</summary>
        public static IntPtr ShellExecute(IntPtr hwnd, string operation, string file, string parameters, string directory, int showCmd)
        {
            // hwnd and showCmd are ignored, so the started program always opens in its default
            // window state.
            try
            {
                var psi = new ProcessStartInfo(file, parameters ?? "") { UseShellExecute = true };
                if (!string.IsNullOrEmpty(directory)) psi.WorkingDirectory = directory;
                if (!string.IsNullOrEmpty(operation) && !string.Equals(operation, "open", StringComparison.OrdinalIgnoreCase)) psi.Verb = operation;
                Process.Start(psi);
                return (IntPtr)42;
            }
            catch (Win32Exception) { return (IntPtr)2; }
            catch (FileNotFoundException) { return (IntPtr)2; }
            catch (InvalidOperationException) { return (IntPtr)31; }
        }

        /// <summary>The program registered for a file's extension (HKEY_CLASSES_ROOT); more than 32 when found.</summary>
        public static IntPtr FindExecutable(string file, string directory, StringBuilder result)
        {
            // The directory argument is ignored, and a relative file is looked up from the current
            // directory, unlike Win32, which uses it as the default directory.
            result.Clear();
            if (!File.Exists(file)) return (IntPtr)2;
            try
            {
                string ext = Path.GetExtension(file);
                using (var extKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(ext))
                {
                    string progId = extKey?.GetValue("") as string;
                    if (string.IsNullOrEmpty(progId)) return (IntPtr)31;
                    using (var cmdKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(progId + "\\shell\\open\\command"))
                    {
                        string cmd = cmdKey?.GetValue("") as string;
                        if (string.IsNullOrEmpty(cmd)) return (IntPtr)31;
                        Windows.SplitCommandLine(cmd, out string exe, out _);
                        result.Append(exe);
                        return (IntPtr)42;
                    }
                }
            }
            catch (Exception) { return (IntPtr)31; }
        }

        /// <summary>Deletes the files named in pFrom (#0-separated); FOF_ALLOWUNDO has no recycle bin here, so they are deleted.</summary>
        public static int SHFileOperation(ref _SHFILEOPSTRUCT op)
        {
            if (op.wFunc != FO_DELETE) return 0x7C;
            foreach (var name in (op.pFrom ?? "").Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    if (Directory.Exists(name)) Directory.Delete(name, true);
                    else if (File.Exists(name)) File.Delete(name);
                    else return 2;
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) { return 5; }
            }
            return 0;
        }
        public static int SHFileOperation(_SHFILEOPSTRUCT op) => SHFileOperation(ref op);
    }

    public static class ActiveX
    {
        public const int COINIT_MULTITHREADED = 0, COINIT_APARTMENTTHREADED = 2;
        /// <summary>COM start-up for the calling thread; there is no COM here, so it succeeds with nothing to do (S_FALSE).</summary>
        public static int CoInitializeEx(IntPtr reserved, int coInit) => 1;
        public static int CoInitializeEx(object reserved, int coInit) => 1;
        public static void CoUninitialize() { }
    }

    public static class WinUtils { }
    public static class SHFolder { }
    public static class Messages
    {
        public const uint WM_CLOSE = 0x0010;
    }
    public static class Types
    {
        public static TRect Rect(int left, int top, int right, int bottom) => new TRect(left, top, right, bottom);
        public static TPoint Point(int x, int y) => new TPoint(x, y);
    }
    public static class SysConst { }
    public static class RTLConsts
    {
        public const string SListIndexError = "RTLConsts:SListIndexError";
    }
}
