/*
 * Declares a byte-sized monitor DPI type enum and three delegate types whose signatures match the
 * Windows DPI and monitor-lookup functions, with handles carried as nint.
 */
using System.Runtime.InteropServices;

using Borland.Delphi;
using Borland.Vcl;

namespace ScaleUtilsUnit
{
    [TUnitName("ScaleUtilsUnit")]
    public enum TMonitorDpiTypeEnum : byte
    {
        MDT_EFFECTIVE_DPI = 0,
        MDT_ANGULAR_DPI = 1,
        MDT_RAW_DPI = 2,
        /// <summary>
        /// MDT_DEFAULT shares the value 0 with MDT_EFFECTIVE_DPI, so the two cannot be told apart
        /// at run time.
        /// </summary>
        MDT_DEFAULT = 0
    }

    internal delegate nint TGetDpiForMonitor([In] nint hmonitor, [In] TMonitorDpiTypeEnum dpiType, out uint dpiX, out uint dpiY);

    internal delegate uint TGetDpiForWindow([THandle] nint hwnd);

    internal delegate nint TMonitorFromPoint(TPoint pt, uint dwFlags);
}
