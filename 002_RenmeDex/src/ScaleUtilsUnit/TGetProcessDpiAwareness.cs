using System;
using System.Security;
using Borland.Vcl;
using Borland.Vcl.Windows;

namespace ScaleUtilsUnit
{
    /// Input:
    /// hprocess: HANDLE;
    /// value: PProcessDpiAwareness
    [return: HRESULT]
    internal delegate int TGetProcessDpiAwareness(IntPtr hprocess, ref int value);
}
