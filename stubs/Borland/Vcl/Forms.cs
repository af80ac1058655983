// Stand-in for the VCL forms layer (Forms, Controls, Dialogs, StdCtrls, AppEvnts): a plain layer over Windows Forms, with the members 002 and 020 use.
using System;
using System.Collections.Generic;
using Borland.Delphi;

namespace Borland.Vcl
{
    public enum TWindowState : byte { wsNormal, wsMinimized, wsMaximized }
    public enum TPosition : byte { poDesigned, poDefault, poDefaultPosOnly, poDefaultSizeOnly, poScreenCenter, poDesktopCenter, poMainFormCenter, poOwnerFormCenter }
    public enum TDefaultMonitor : byte { dmDesktop, dmPrimary, dmMainForm, dmActiveForm }
    public enum TFormBorderStyle : byte { bsNone, bsSingle, bsSizeable, bsDialog, bsToolWindow, bsSizeToolWin }
    public enum TModalResult { mrNone = 0, mrOk = 1, mrCancel = 2, mrAbort = 3, mrRetry = 4, mrIgnore = 5, mrYes = 6, mrNo = 7, mrAll = 8, mrNoToAll = 9, mrYesToAll = 10 }
    public enum TCursor : short { crDefault = 0, crNone = -1, crArrow = -2, crCross = -3, crIBeam = -4, crHourGlass = -11, crSQLWait = -17, crAppStart = -19, crHandPoint = -21 }
    public enum TMsgDlgType : byte { mtWarning, mtError, mtInformation, mtConfirmation, mtCustom }
    public enum TMsgDlgBtn : byte { mbYes, mbNo, mbOK, mbCancel, mbAbort, mbRetry, mbIgnore, mbAll, mbNoToAll, mbYesToAll, mbHelp }

    /// <summary>A set of TMsgDlgBtn: bit n stands for the button of ordinal n.</summary>
    [Flags]
    public enum TMsgDlgButtons : ushort { mbYes = 1, mbNo = 2, mbOK = 4, mbCancel = 8, mbAbort = 16, mbRetry = 32, mbIgnore = 64, mbAll = 128, mbNoToAll = 256, mbYesToAll = 512, mbHelp = 1024 }

    /// <summary>The bounds a window is created with.</summary>
    public struct TCreateParams
    {
        public string Caption;
        public int X, Y, Width, Height;
        public IntPtr WndParent;
    }

    /// <summary>A component: the VCL for .NET component is a System.ComponentModel.Component.</summary>
    public class TComponent : System.ComponentModel.Component, IDisposable
    {
        public TComponent Owner;
        public string Name = "";
        public TComponent() { }
        /// <summary>
        /// Owner is only recorded. Unlike VCL, no owner keeps a list of its components or frees
        /// them, and Free and Dispose do nothing unless a subclass overrides Dispose.
        /// </summary>
        public TComponent(TComponent AOwner) { Owner = AOwner; }
        public void Free() => Dispose();
        public new virtual void Dispose() { }
    }

    /// <summary>A visual control: its bounds and visibility, kept here and handed to the Windows Forms control once one exists.</summary>
    public class TControl : TComponent
    {
        private int FLeft, FTop, FWidth, FHeight;
        private bool FVisible;
        /// <summary>
        /// Parent and Color are plain fields that never reach the Windows Forms control, so a
        /// control neither appears inside its parent nor takes its colour as in VCL.
        /// </summary>
        public TWinControl Parent;
        public TColor Color = TColor.clWindow;
        public TControl() { }
        public TControl(TComponent AOwner) : base(AOwner) { }

        internal virtual System.Windows.Forms.Control Native => null;

        public int Left { get => Native?.Left ?? FLeft; set { FLeft = value; if (Native != null) Native.Left = value; } }
        public int Top { get => Native?.Top ?? FTop; set { FTop = value; if (Native != null) Native.Top = value; } }
        public int Width { get => Native?.Width ?? FWidth; set { FWidth = value; if (Native != null) Native.Width = value; } }
        public int Height { get => Native?.Height ?? FHeight; set { FHeight = value; if (Native != null) Native.Height = value; } }
        public bool Visible { get => Native?.Visible ?? FVisible; set { FVisible = value; if (Native != null) Native.Visible = value; } }
        public int ClientWidth => Native?.ClientSize.Width ?? FWidth;
        public int ClientHeight => Native?.ClientSize.Height ?? FHeight;

        public virtual void Show() => Visible = true;
        public virtual void Hide() => Visible = false;
        public virtual void Refresh() => Native?.Refresh();
    }

    /// <summary>A control with a window: the Windows Forms control is made when its Handle is first asked for.</summary>
    public class TWinControl : TControl
    {
        private System.Windows.Forms.Control FNative;
        public TWinControl() { }
        public TWinControl(TComponent AOwner) : base(AOwner) { }

        internal override System.Windows.Forms.Control Native => FNative;
        protected virtual System.Windows.Forms.Control CreateNative() => new System.Windows.Forms.Control();

        internal System.Windows.Forms.Control EnsureNative()
        {
            if (FNative == null)
            {
                var c = CreateNative();
                c.SetBounds(Left, Top, Width, Height);
                FNative = c;
            }
            return FNative;
        }

        public IntPtr Handle => EnsureNative().Handle;
        public bool HandleAllocated() => FNative != null && FNative.IsHandleCreated;

        public override void Dispose()
        {
            FNative?.Dispose();
            FNative = null;
        }
    }

    public class TCustomForm : TWinControl
    {
        private string FCaption = "";
        private TWindowState FWindowState;
        public TPosition Position = TPosition.poDesigned;
        public TDefaultMonitor DefaultMonitor = TDefaultMonitor.dmActiveForm;
        public TFormBorderStyle BorderStyle = TFormBorderStyle.bsSizeable;
        public TModalResult ModalResult;
        public TNotifyEvent OnShow;

        public TCustomForm() { Units.Forms.Screen.AddForm(this); }
        public TCustomForm(TComponent AOwner) : base(AOwner) { Units.Forms.Screen.AddForm(this); }

        private System.Windows.Forms.Form Form => (System.Windows.Forms.Form)EnsureNative();

        protected override System.Windows.Forms.Control CreateNative()
        {
            var f = new System.Windows.Forms.Form { Text = FCaption, WindowState = ToNative(FWindowState) };
            // poMainFormCenter and poOwnerFormCenter fall to the system default location, where
            // VCL centres over the main or owner form. BorderStyle and DefaultMonitor are never
            // applied.
            f.StartPosition = Position == TPosition.poDesigned ? System.Windows.Forms.FormStartPosition.Manual
                : Position == TPosition.poScreenCenter || Position == TPosition.poDesktopCenter ? System.Windows.Forms.FormStartPosition.CenterScreen
                : System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            f.Shown += (s, e) => OnShow?.Invoke(this);
            Units.Forms.Application.Watch(this, f);
            return f;
        }

        private static System.Windows.Forms.FormWindowState ToNative(TWindowState s) =>
            s == TWindowState.wsMaximized ? System.Windows.Forms.FormWindowState.Maximized
            : s == TWindowState.wsMinimized ? System.Windows.Forms.FormWindowState.Minimized : System.Windows.Forms.FormWindowState.Normal;

        public string Caption { get => FCaption; set { FCaption = value; if (Native != null) Native.Text = value; } }

        public TWindowState WindowState
        {
            get
            {
                if (Native is System.Windows.Forms.Form f)
                    return f.WindowState == System.Windows.Forms.FormWindowState.Maximized ? TWindowState.wsMaximized
                        : f.WindowState == System.Windows.Forms.FormWindowState.Minimized ? TWindowState.wsMinimized : TWindowState.wsNormal;
                return FWindowState;
            }
            set { FWindowState = value; if (Native is System.Windows.Forms.Form f) f.WindowState = ToNative(value); }
        }

        public IntPtr ParentWindow
        {
            get => Native is System.Windows.Forms.Form f && f.Owner != null ? f.Owner.Handle : IntPtr.Zero;
            set { var owner = System.Windows.Forms.Control.FromHandle(value) as System.Windows.Forms.Form; if (owner != null) Form.Owner = owner; }
        }

        public override void Show() { Form.Show(); }
        public override void Hide() { Native?.Hide(); }
        public void Close() { (Native as System.Windows.Forms.Form)?.Close(); }

        /// <summary>
        /// Unlike VCL, setting ModalResult while the form shows does not close it; only closing the
        /// Windows Forms dialog ends the call. DialogResult values 0 to 7 line up with mrNone to
        /// mrNo, so closing from the title bar gives mrCancel.
        /// </summary>
        public virtual int ShowModal()
        {
            ModalResult = TModalResult.mrNone;
            var r = Form.ShowDialog();
            if (ModalResult == TModalResult.mrNone)
                ModalResult = (TModalResult)(int)r;
            return (int)ModalResult;
        }

        public override void Dispose()
        {
            Units.Forms.Screen.RemoveForm(this);
            base.Dispose();
        }
    }

    public class TForm : TCustomForm
    {
        public TForm() { }
        public TForm(TComponent AOwner) : base(AOwner) { }
        public TForm(System.ComponentModel.Component AOwner) : base(AOwner as TComponent) { }
    }

    /// <summary>The desktop and the open forms.</summary>
    public class TScreen
    {
        private readonly List<TForm> FForms = new List<TForm>();
        private TCursor FCursor;

        internal void AddForm(TCustomForm f) { if (f is TForm form) lock (FForms) FForms.Add(form); }
        internal void RemoveForm(TCustomForm f) { if (f is TForm form) lock (FForms) FForms.Remove(form); }

        public int FormCount { get { lock (FForms) return FForms.Count; } }
        public TForm get_Forms(int Index) { lock (FForms) return FForms[Index]; }

        /// <summary>The virtual desktop (all monitors) as Windows Forms reports it.</summary>
        public TRect DesktopRect
        {
            get
            {
                var r = System.Windows.Forms.SystemInformation.VirtualScreen;
                return new TRect(r.Left, r.Top, r.Right, r.Bottom);
            }
        }
        public int DesktopLeft => DesktopRect.Left;
        public int DesktopTop => DesktopRect.Top;
        public int DesktopWidth => DesktopRect.Right - DesktopRect.Left;
        public int DesktopHeight => DesktopRect.Bottom - DesktopRect.Top;

        /// <summary>
        /// Fixed at 96 whatever the screen setting, unlike VCL, which reports the display's logical
        /// DPI.
        /// </summary>
        private int FPixelsPerInch = 96;
        /// <summary>Logical pixels per inch of the screen (96 at 100 %).</summary>
        public int PixelsPerInch => FPixelsPerInch;

        public TCursor Cursor
        {
            get => FCursor;
            set
            {
                FCursor = value;
                // Without a display (Mono on a server) there is no mouse cursor to change.
                if (Environment.OSVersion.Platform != PlatformID.Win32NT && string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                    return;
                // Only the hourglass, SQL-wait and app-start cursors differ. Every other value,
                // such as crIBeam or crHandPoint, shows the default arrow, unlike VCL.
                System.Windows.Forms.Cursor.Current = value == TCursor.crHourGlass || value == TCursor.crSQLWait ? System.Windows.Forms.Cursors.WaitCursor
                    : value == TCursor.crAppStart ? System.Windows.Forms.Cursors.AppStarting : System.Windows.Forms.Cursors.Default;
            }
        }
    }

    /// <summary>The running program.</summary>
    public class TApplication : TComponent
    {
        public TForm MainForm;
        public string Title = "";
        public string ExeName => Borland.Delphi.Units.System.ParamStr(0);
        public IntPtr MainFormHandle => MainForm != null ? MainForm.Handle : IntPtr.Zero;
        public void ProcessMessages() => System.Windows.Forms.Application.DoEvents();

        private readonly List<TApplicationEvents> FEvents = new List<TApplicationEvents>();
        internal void AddEvents(TApplicationEvents e) { lock (FEvents) FEvents.Add(e); }
        internal void RemoveEvents(TApplicationEvents e) { lock (FEvents) FEvents.Remove(e); }

        /// <summary>Hands one application event to every TApplicationEvents component.</summary>
        internal void Raise(Func<TApplicationEvents, TNotifyEvent> handler)
        {
            TApplicationEvents[] all;
            lock (FEvents) all = FEvents.ToArray();
            foreach (var e in all) handler(e)?.Invoke(e);
        }

        /// <summary>The main form's window tells the application when it is activated, deactivated, minimized or restored.</summary>
        internal void Watch(TCustomForm form, System.Windows.Forms.Form native)
        {
            var last = native.WindowState;
            // Events come only from the MainForm's own window, so switching between the program's
            // forms raises OnDeactivate and OnActivate. VCL raises these only when the whole
            // application loses or gains focus.
            native.Activated += (s, e) => { if (MainForm == form) Raise(x => x.OnActivate); };
            native.Deactivate += (s, e) => { if (MainForm == form) Raise(x => x.OnDeactivate); };
            native.Resize += (s, e) =>
            {
                var now = native.WindowState;
                if (MainForm == form && now != last)
                {
                    if (now == System.Windows.Forms.FormWindowState.Minimized) Raise(x => x.OnMinimize);
                    else if (last == System.Windows.Forms.FormWindowState.Minimized) Raise(x => x.OnRestore);
                }
                last = now;
            };
        }
    }

    /// <summary>Application events (activate, deactivate, minimize, restore) for the component's owner.</summary>
    public class TApplicationEvents : TComponent
    {
        public TNotifyEvent OnActivate, OnDeactivate, OnMinimize, OnRestore;
        public TApplicationEvents(TComponent AOwner) : base(AOwner) { Units.Forms.Application.AddEvents(this); }
        public override void Dispose() => Units.Forms.Application.RemoveEvents(this);
    }
}

namespace Borland.Vcl.Units
{
    public static class Forms
    {
        public static readonly TScreen Screen = new TScreen();
        public static readonly TApplication Application = new TApplication();
    }

    public static class Controls
    {
        public const TCursor crDefault = TCursor.crDefault;
        public const TCursor crHourGlass = TCursor.crHourGlass;
    }
    public static class StdCtrls { }
    public static class AppEvnts { }

    public static class Dialogs
    {
        /// <summary>Shows a message box with the given buttons and returns the button pressed.</summary>
        public static TModalResult MessageDlg(string Msg, TMsgDlgType DlgType, TMsgDlgButtons Buttons, int HelpCtx)
        {
            // The caption is Application.Title rather than VCL's per-type caption such as Warning
            // or Error, and HelpCtx is ignored. The button set is matched to the nearest Windows
            // Forms preset, so mbHelp and the All buttons never appear, and mbYes plus mbCancel
            // without mbNo still shows Yes, No and Cancel.
            var icon = DlgType == TMsgDlgType.mtError ? System.Windows.Forms.MessageBoxIcon.Error
                : DlgType == TMsgDlgType.mtWarning ? System.Windows.Forms.MessageBoxIcon.Warning
                : DlgType == TMsgDlgType.mtConfirmation ? System.Windows.Forms.MessageBoxIcon.Question
                : DlgType == TMsgDlgType.mtInformation ? System.Windows.Forms.MessageBoxIcon.Information : System.Windows.Forms.MessageBoxIcon.None;
            bool has(TMsgDlgButtons b) => (Buttons & b) != 0;
            var buttons = has(TMsgDlgButtons.mbYes) && has(TMsgDlgButtons.mbCancel) ? System.Windows.Forms.MessageBoxButtons.YesNoCancel
                : has(TMsgDlgButtons.mbYes) ? System.Windows.Forms.MessageBoxButtons.YesNo
                : has(TMsgDlgButtons.mbAbort) ? System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore
                : has(TMsgDlgButtons.mbRetry) ? System.Windows.Forms.MessageBoxButtons.RetryCancel
                : has(TMsgDlgButtons.mbCancel) ? System.Windows.Forms.MessageBoxButtons.OKCancel : System.Windows.Forms.MessageBoxButtons.OK;
            var r = System.Windows.Forms.MessageBox.Show(Msg, Forms.Application.Title, buttons, icon);
            return (TModalResult)(int)r;
        }
    }
}
