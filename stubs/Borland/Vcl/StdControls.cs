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

    public enum TDrawingStyle { dsFocus, dsSelected, dsNormal, dsTransparent }

    /// <summary>A list of images shared by controls: each image is kept as a copy of the bitmap added.</summary>
    public class TImageList : TComponent
    {
        private readonly System.Collections.Generic.List<TBitmap> FImages = new System.Collections.Generic.List<TBitmap>();
        public int Width = 16, Height = 16;
        public TDrawingStyle DrawingStyle = TDrawingStyle.dsNormal;
        public TImageList(TComponent AOwner) : base(AOwner) { }
        public TImageList(System.ComponentModel.Component AOwner) : base(AOwner as TComponent) { }

        public int Count => FImages.Count;

        /// <summary>Adds a copy of Image (the mask is not kept) and returns its index.</summary>
        public int Add(TBitmap Image, TBitmap Mask)
        {
            var copy = new TBitmap();
            copy.Assign(Image);
            FImages.Add(copy);
            return FImages.Count - 1;
        }

        /// <summary>Copies the image at Index into Image; false when there is no such image.</summary>
        public bool GetBitmap(int Index, TBitmap Image)
        {
            if (Index < 0 || Index >= FImages.Count || Image == null) return false;
            Image.Assign(FImages[Index]);
            return true;
        }
    }

    /// <summary>A control that shows a picture.</summary>
    public class TImage : TControl
    {
        public readonly TPicture Picture = new TPicture();
        public TImage(TComponent AOwner) : base(AOwner) { }
    }

    /// <summary>A flat button with a glyph; setting Glyph copies the bitmap.</summary>
    public class TSpeedButton : TControl
    {
        private readonly TBitmap FGlyph = new TBitmap();
        public TSpeedButton(TComponent AOwner) : base(AOwner) { }
        public TBitmap Glyph { get => FGlyph; set => FGlyph.Assign(value); }
    }

    /// <summary>A push button with a glyph; setting Glyph copies the bitmap.</summary>
    public class TBitBtn : TButton
    {
        private readonly TBitmap FGlyph = new TBitmap();
        public TBitBtn(TComponent AOwner) : base(AOwner) { }
        public TBitmap Glyph { get => FGlyph; set => FGlyph.Assign(value); }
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
