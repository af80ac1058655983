/*
 * The static constructor of VersionInfo forces the System, Classes, Windows, SysUtils and
 * RTLConsts unit classes to run their type initializers, in that order, before calling its own
 * public Initialize, whose body is empty.
 */
namespace VersionInfo.Units
{
    public sealed class VersionInfo
{
    static VersionInfo()
    {
    // Forcing its own initializer while it is already running returns at once.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(VersionInfo).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.RTLConsts).TypeHandle);
    Initialize(); }
    public static void Initialize()
{
    
}
}
}
