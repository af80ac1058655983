// Stand-in for the VCL controls units (StdCtrls, ExtCtrls, ComCtrls, ToolWin, Buttons, Menus, ActnList, ImgList): plain controls over Windows Forms.
using System;

namespace Borland.Vcl
{
    public class TPanel : TWinControl
    {
        public TPanel(TComponent AOwner) : base(AOwner) { }
        protected override System.Windows.Forms.Control CreateNative() => new System.Windows.Forms.Panel();
    }

    public class TGroupBox : TWinControl
    {
        public string Caption = "";
        public TGroupBox(TComponent AOwner) : base(AOwner) { }
        protected override System.Windows.Forms.Control CreateNative() => new System.Windows.Forms.GroupBox { Text = Caption };
    }

    public class TSplitter : TControl
    {
        public TSplitter(TComponent AOwner) : base(AOwner) { }
    }

    public class TButton : TWinControl
    {
        public string Caption = "";
        public TModalResult ModalResult;
        public TNotifyEvent OnClick;
        public TButton(TComponent AOwner) : base(AOwner) { }
        protected override System.Windows.Forms.Control CreateNative()
        {
            var b = new System.Windows.Forms.Button { Text = Caption };
            b.Click += (s, e) => OnClick?.Invoke(this);
            return b;
        }
    }

    public class TToolBar : TWinControl
    {
        public TToolBar(TComponent AOwner) : base(AOwner) { }
        protected override System.Windows.Forms.Control CreateNative() => new System.Windows.Forms.Panel();
    }

    public class TToolButton : TControl
    {
        public TBasicAction Action;
        public TToolButton(TComponent AOwner) : base(AOwner) { }
    }

    /// <summary>A list of images shared by controls (the images themselves are not kept here).</summary>
    public class TImageList : TComponent
    {
        public int Width = 16, Height = 16;
        public TImageList(TComponent AOwner) : base(AOwner) { }
    }

    /// <summary>A command that buttons and menu items run.</summary>
    public class TBasicAction : TComponent
    {
        public TNotifyEvent OnExecute;
        public TBasicAction(TComponent AOwner) : base(AOwner) { }
        public virtual bool Execute() { if (OnExecute == null) return false; OnExecute(this); return true; }
    }

    public class TAction : TBasicAction
    {
        public string Caption = "";
        public bool Enabled = true;
        public TNotifyEvent OnUpdate;
        public TAction(TComponent AOwner) : base(AOwner) { }
    }

    public class TActionList : TComponent
    {
        public TImageList Images;
        public TActionList(TComponent AOwner) : base(AOwner) { }
    }

    public class TMenuItem : TComponent
    {
        public string Caption = "";
        public TBasicAction Action;
        public TNotifyEvent OnClick;
        public TMenuItem(TComponent AOwner) : base(AOwner) { }
    }

    public class TPopupMenu : TComponent
    {
        public TPopupMenu(TComponent AOwner) : base(AOwner) { }
    }
}

namespace Borland.Vcl.Units
{
    public static class ExtCtrls { }
    public static class ComCtrls { }
    public static class ToolWin { }
    public static class Buttons { }
    public static class Menus { }
    public static class ActnList { }
    public static class ImgList { }
}
