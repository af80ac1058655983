using System;
using Borland.Vcl;

namespace BASApplicationClassUnit {
public partial class TBASApplicationClass {
  /// <summary>
  /// The BAS program's main window, found by the caption the registry gives for it; zero when the
  /// program is not running.
  /// </summary>
  internal IntPtr FindApplicationWindow() {
    string Path, Caption;

    GetPathAndCaption(out Path, out Caption);
    FBASAppWindowHandle = string.IsNullOrEmpty(Caption) ? IntPtr.Zero : Borland.Vcl.Units.Windows.FindWindow(null, Caption);
    return FBASAppWindowHandle;
  }

  /// <summary>Asks a running BAS program to close.</summary>
  public void CloseApplication() {
    if (FindApplicationWindow() != IntPtr.Zero)
      Borland.Vcl.Units.Windows.PostMessage(FBASAppWindowHandle, Borland.Vcl.Units.Messages.WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
  }

  /// <summary>When this program comes to the front, a BAS window that is not minimized is shown right behind it.</summary>
  internal void ApplicationEventsActivate(object Sender) {
    if (FindApplicationWindow() != IntPtr.Zero && !Borland.Vcl.Units.Windows.IsIconic(FBASAppWindowHandle))
      Borland.Vcl.Units.Windows.SetWindowPos(FBASAppWindowHandle, Borland.Vcl.Units.Forms.Application.MainFormHandle, 0, 0, 0, 0,
        Borland.Vcl.Units.Windows.SWP_NOMOVE | Borland.Vcl.Units.Windows.SWP_NOSIZE | Borland.Vcl.Units.Windows.SWP_NOACTIVATE);
  }

  /// <summary>When this program goes to the back the BAS window stays where it is.</summary>
  internal void ApplicationEventsDeactivate(object Sender) {
  }

  /// <summary>Minimizing this program minimizes the BAS program with it.</summary>
  internal void ApplicationEventsMinimize(object Sender) {
    if (FindApplicationWindow() != IntPtr.Zero)
      Borland.Vcl.Units.Windows.ShowWindow(FBASAppWindowHandle, Borland.Vcl.Units.Windows.SW_SHOWMINNOACTIVE);
  }

  /// <summary>Restoring this program restores a minimized BAS program with it.</summary>
  internal void ApplicationEventsRestore(object Sender) {
    if (FindApplicationWindow() != IntPtr.Zero && Borland.Vcl.Units.Windows.IsIconic(FBASAppWindowHandle))
      Borland.Vcl.Units.Windows.ShowWindow(FBASAppWindowHandle, Borland.Vcl.Units.Windows.SW_SHOWNOACTIVATE);
  }
}

} //BASApplicationClassUnit
