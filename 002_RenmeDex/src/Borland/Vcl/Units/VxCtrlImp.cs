/*
 * Each of these classes uses its static constructor to force a fixed list of other unit classes to
 * run their type initializers in a set order, and then calls its own Initialize, whose body is
 * empty. Because each forced initializer may in turn force others, the first touch of any class
 * here pulls in its whole dependency chain. For example, ShlObj runs CommCtrl, which itself forces
 * Types, Windows, Messages, ActiveX and WinUtils. ShlObj also declares a native entry point into
 * shell32.dll for looking up special folder paths.
 */
using Borland.Vcl;

namespace Borland.Vcl.Units
{
    sealed class CommCtrl
{
    static CommCtrl()
    {
    // Forcing the initializer of the type being initialized returns at once, because the runtime
    // does not re-enter a type initializer already in progress on the same thread.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CommCtrl).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WinUtils).TypeHandle);
    // Initialize runs only after every listed dependency has finished its own static setup.
    Initialize(); }
    internal static void Initialize()
{
    
}
}

sealed class WinInet
{
    static WinInet()
    {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WinInet).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
    Initialize(); }
    internal static void Initialize()
{
    
}
}

sealed class UrlMon
{
    static UrlMon()
    {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UrlMon).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
    Initialize(); }
    internal static void Initialize()
{
    
}
}

sealed class ShlObj
{
    /// <summary>
    /// The native call writes the folder path into lpszPath, so the caller must size the
    /// StringBuilder to at least MAX_PATH characters. nFolder is a CSIDL value, and fCreate asks
    /// Windows to create the folder if it is missing. On a false result, Marshal.GetLastWin32Error
    /// reads the error code that SetLastError preserves.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute(@"shell32.dll", EntryPoint=@"SHGetSpecialFolderPath", CharSet=System.Runtime.InteropServices.CharSet.Auto, SetLastError=true)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal static extern Borland.Delphi.LongBool SHGetSpecialFolderPath([THandle] System.IntPtr hwndOwner, System.Text.StringBuilder lpszPath, int nFolder, Borland.Delphi.LongBool fCreate);
    static ShlObj()
    {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ShlObj).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
    // CommCtrl and the other unit classes listed after it are initialized before ShlObj's
    // Initialize runs.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CommCtrl).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ShellAPI).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WinInet).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UrlMon).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
    Initialize(); }
    internal static void Initialize()
{
    
}
}
}
