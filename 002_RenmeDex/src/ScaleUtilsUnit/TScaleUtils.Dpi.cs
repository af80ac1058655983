using System;
using System.Runtime.InteropServices;

namespace ScaleUtilsUnit
{
  public partial class TScaleUtils
  {
    /// <summary>The HRESULT given when the running Windows has no such call.</summary>
    private const int E_NOTIMPL = unchecked((int)0x80004001);

    /// <summary>
    /// shcore's GetProcessDpiAwareness, looked up at run time because Windows before 8.1 does not
    /// have it; E_NOTIMPL there.
    /// </summary>
    internal static int GetProcessDpiAwareness(IntPtr hprocess, ref int value)
    {
      TGetProcessDpiAwareness Proc = GetProc<TGetProcessDpiAwareness>("shcore.dll", "GetProcessDpiAwareness");
      return Proc == null ? E_NOTIMPL : Proc(hprocess, ref value);
    }

    /// <summary>
    /// user32's GetDpiForWindow, looked up at run time because Windows before 10 (1607) does not
    /// have it; 0 there.
    /// </summary>
    internal static uint GetDpiForWindow(IntPtr hwnd)
    {
      TGetDpiForWindow Proc = GetProc<TGetDpiForWindow>("user32.dll", "GetDpiForWindow");
      return Proc == null ? 0 : Proc(hwnd);
    }

    private static T GetProc<T>(string LibraryName, string ProcName) where T : class
    {
      if (Environment.OSVersion.Platform != PlatformID.Win32NT)
        return null;
      IntPtr Module = LoadLibrary(LibraryName);
      if (Module == IntPtr.Zero)
        return null;
      IntPtr Proc = GetProcAddress(Module, ProcName);
      return Proc == IntPtr.Zero ? null : Marshal.GetDelegateForFunctionPointer(Proc, typeof(T)) as T;
    }

    [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern IntPtr LoadLibrary(string lpLibFileName);

    [DllImport("kernel32.dll", CharSet = CharSet.Ansi, SetLastError = true)]
    private static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);
  }
}
