/*
 * Reads an install path and a window caption from one registry key under HKEY_LOCAL_MACHINE and
 * reports the application as installed only when both values are non-empty. The constructor
 * creates an application-events component and routes its activate, deactivate, minimize and
 * restore events to this class's handlers. Dispose frees that component and runs the close step
 * once.
 */
using System;

#pragma warning disable 108

using Borland.Vcl;

namespace BASApplicationClassUnit {
public partial class TBASApplicationClass : IDisposable {
  internal const uint KEY_READ = 0x20019;
  internal static readonly IntPtr HKEY_LOCAL_MACHINE = new IntPtr(unchecked((int)0x80000002));

  #region internal member variable declarations
  internal TApplicationEvents FApplicationEvents;
  internal IntPtr FBASAppWindowHandle;
  #endregion
  
  /// <summary>
  /// Both reads pass an empty string as the default, so an absent value comes back as "" instead of
  /// raising; the finally frees the registry object even if a read throws.
  /// </summary>
  internal void GetPathAndCaption(out string Path, out string Caption) {
    TRegIniFile AKeyFile;
    
    AKeyFile = new TRegIniFile(KEY_READ);
    try {
      AKeyFile.RootKey = HKEY_LOCAL_MACHINE;
      AKeyFile.OpenKeyReadOnly("\\Software\\Norstedts Juridik");
      Path = AKeyFile.ReadString("BASKonteraRatt", "ProgPath", "");
      Caption = AKeyFile.ReadString("BASKonteraRatt", "ApplicationCaption", "");
    }
    finally { AKeyFile.Free(); }
  }

  public TBASApplicationClass(){
    FApplicationEvents = new TApplicationEvents(null);
    FApplicationEvents.OnActivate = ApplicationEventsActivate;
    FApplicationEvents.OnDeactivate = ApplicationEventsDeactivate;
    FApplicationEvents.OnMinimize = ApplicationEventsMinimize;
    FApplicationEvents.OnRestore = ApplicationEventsRestore;
  }
  
  protected internal bool Disposed_;
  /// <summary>
  /// The Disposed_ flag makes a second call do nothing, so the events component is not freed twice.
  /// </summary>
  public virtual void Dispose() {
    if (!Disposed_) {
      FApplicationEvents.Free();
      CloseApplication();
      Disposed_ = true;
    }
  }
  
  public bool ApplicationInstalled() {
    string Path, Caption;
    
    GetPathAndCaption(out Path, out Caption);
    // Example: a path present but an empty caption still gives false.
    bool Result = !string.IsNullOrEmpty(Path) && !string.IsNullOrEmpty(Caption);
    return Result;
  }
}

} //BASApplicationClassUnit
