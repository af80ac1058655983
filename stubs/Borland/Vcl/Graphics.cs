// Stand-in for the VCL for .NET Graphics and ComCtrls pieces 002 calls: bitmaps and metafiles kept as their file bytes and drawn through System.Drawing, a rich edit kept as text with styled runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>A set of font styles: bit n stands for the style of ordinal n.</summary>
    [Flags]
    public enum TFontStyles { fsBold = 1, fsItalic = 2, fsUnderline = 4, fsStrikeOut = 8 }

    /// <summary>A colour: an RGB value (red in the low byte), or with the high byte $FF a Windows system colour index.</summary>
    public enum TColor : int { clBlack = 0, clWhite = 0xFFFFFF, clWindow = unchecked((int)0xFF000005), clBtnFace = unchecked((int)0xFF00000F) }

    /// <summary>A picture held as the bytes of its file, read and written whole through streams, and drawn through System.Drawing.</summary>
    public abstract class TGraphic : MarshalByRefObject, IDisposable
    {
        protected byte[] FData = new byte[0];

        public virtual void LoadFromStream(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            FData = copy.ToArray();
        }

        public void SaveToStream(Stream stream) => stream.Write(FData, 0, FData.Length);
        public void LoadFromFile(string fileName) { using (var fs = File.OpenRead(fileName)) LoadFromStream(fs); }
        public void SaveToFile(string fileName) => File.WriteAllBytes(fileName, FData);
        public void Free() => Dispose();
        public virtual void Dispose() { }

        /// <summary>The picture as a System.Drawing image, or null when the bytes hold none.</summary>
        internal abstract System.Drawing.Image CreateImage();
    }

    /// <summary>A bitmap held as the bytes of its image file (BMP once drawn on or resized); a bitmap without pixels keeps only its size.</summary>
    public class TBitmap : TGraphic
    {
        private int FWidth, FHeight;
        private TCanvas FCanvas;

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);
            using (var image = CreateImage())
            {
                FWidth = image?.Width ?? 0;
                FHeight = image?.Height ?? 0;
            }
        }

        public int Width { get => FWidth; set => SetSize(value, FHeight); }
        public int Height { get => FHeight; set => SetSize(FWidth, value); }
        public TCanvas Canvas => FCanvas ?? (FCanvas = new TCanvas(this));

        /// <summary>Copies Source (null empties the bitmap).</summary>
        public void Assign(MarshalByRefObject Source)
        {
            if (Source == null) { FData = new byte[0]; FWidth = FHeight = 0; return; }
            var bitmap = Source as TBitmap;
            if (bitmap == null) throw new EConvertError($"Cannot assign a {Source.GetType().Name} to a TBitmap");
            FData = (byte[])bitmap.FData.Clone();
            FWidth = bitmap.FWidth;
            FHeight = bitmap.FHeight;
        }

        /// <summary>A new size keeps the pixels that still fit, at the top left.</summary>
        private void SetSize(int width, int height)
        {
            using (var old = CreateImage())
            {
                FWidth = width;
                FHeight = height;
                if (width <= 0 || height <= 0) { FData = new byte[0]; return; }
                using (var bmp = new System.Drawing.Bitmap(width, height))
                {
                    if (old != null)
                        using (var g = System.Drawing.Graphics.FromImage(bmp)) g.DrawImageUnscaled(old, 0, 0);
                    Store(bmp);
                }
            }
        }

        internal void Store(System.Drawing.Bitmap bmp)
        {
            var ms = new MemoryStream();
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            FData = ms.ToArray();
        }

        /// <summary>A 32-bit copy of the pixels that can be drawn on, or null for a bitmap without pixels.</summary>
        internal override System.Drawing.Image CreateImage()
        {
            if (FData.Length == 0) return null;
            try
            {
                using (var ms = new MemoryStream(FData))
                using (var image = System.Drawing.Image.FromStream(ms))
                    return new System.Drawing.Bitmap(image);
            }
            catch (Exception e) when (e is ArgumentException || e is OutOfMemoryException || e is System.Runtime.InteropServices.ExternalException) { return null; }
        }
    }

    /// <summary>A Windows metafile (WMF/EMF) held as its file bytes.</summary>
    public class TMetafile : TGraphic
    {
        internal override System.Drawing.Image CreateImage()
        {
            if (FData.Length == 0) return null;
            try { return new System.Drawing.Imaging.Metafile(new MemoryStream(FData)); }
            catch (Exception e) when (e is ArgumentException || e is OutOfMemoryException || e is System.Runtime.InteropServices.ExternalException) { return null; }
        }
    }

    /// <summary>The drawing surface of a bitmap: each call draws on the bitmap's pixels and stores them back.</summary>
    public class TCanvas
    {
        private readonly TBitmap FOwner;
        internal TCanvas(TBitmap owner) { FOwner = owner; }

        /// <summary>Draws Graphic stretched to fill Rect (right and bottom edges excluded).</summary>
        public void StretchDraw(TRect Rect, TGraphic Graphic)
        {
            if (FOwner.Width <= 0 || FOwner.Height <= 0) return;
            using (var target = (System.Drawing.Bitmap)FOwner.CreateImage() ?? new System.Drawing.Bitmap(FOwner.Width, FOwner.Height))
            using (var source = Graphic?.CreateImage())
            {
                if (source == null) return;
                using (var g = System.Drawing.Graphics.FromImage(target))
                    g.DrawImage(source, new System.Drawing.Rectangle(Rect.Left, Rect.Top, Rect.Right - Rect.Left, Rect.Bottom - Rect.Top));
                FOwner.Store(target);
            }
        }
    }

    /// <summary>The picture of an image control.</summary>
    public class TPicture : MarshalByRefObject
    {
        private TBitmap FBitmap;
        /// <summary>Setting copies the given bitmap.</summary>
        public TBitmap Bitmap { get => FBitmap ?? (FBitmap = new TBitmap()); set => Bitmap.Assign(value); }
    }

    /// <summary>The attributes applied to the next text put in at the selection.</summary>
    public class TTextAttributes
    {
        public TFontStyles Style;
        /// <summary>Font size in points.</summary>
        public int Size = 8;
    }

    /// <summary>A rich edit: its text, and the style of each run of it; text goes in at the end, as the caret stands after a Clear.</summary>
    public class TRichEdit : TWinControl
    {
        private readonly StringBuilder FText = new StringBuilder();
        private readonly List<KeyValuePair<int, TFontStyles>> FRuns = new List<KeyValuePair<int, TFontStyles>>();
        public readonly TTextAttributes SelAttributes = new TTextAttributes();
        public readonly TStrings Lines;

        public TRichEdit() : this(null) { }
        public TRichEdit(TComponent AOwner) : base(AOwner) { Lines = new TRichEditStrings(this); }

        public string Text => FText.ToString();

        public void Clear() { FText.Clear(); FRuns.Clear(); SelLength = 0; }

        /// <summary>Length of the selection; SelectAll selects the whole text.</summary>
        public int SelLength;
        public void SelectAll() => SelLength = FText.Length;

        public string SelText
        {
            get => "";
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                FRuns.Add(new KeyValuePair<int, TFontStyles>(FText.Length, SelAttributes.Style));
                FText.Append(value);
            }
        }

        /// <summary>The style of the character at Index (0-based).</summary>
        public TFontStyles StyleAt(int Index)
        {
            TFontStyles style = 0;
            foreach (var run in FRuns) if (run.Key <= Index) style = run.Value;
            return style;
        }

        private sealed class TRichEditStrings : TStrings
        {
            private readonly TRichEdit FOwner;
            public TRichEditStrings(TRichEdit owner) { FOwner = owner; }

            private List<string> Split() => FOwner.FText.Length == 0 ? new List<string>() : new List<string>(FOwner.Text.Split(new[] { "\r\n" }, StringSplitOptions.None));
            private void Join(List<string> lines) { FOwner.Clear(); FOwner.FText.Append(string.Join("\r\n", lines)); }

            public override int Count => Split().Count;
            public override string get_Strings(int index) => Split()[index];
            public override void set_Strings(int index, string value) { var l = Split(); l[index] = value; Join(l); }
            public override object get_Objects(int index) => null;
            public override void set_Objects(int index, object value) { }
            public override void Delete(int index) { var l = Split(); l.RemoveAt(index); Join(l); }
            public override void Clear() => FOwner.Clear();

            /// <summary>Adding at the end starts a new line after the text there, keeping the runs' styles.</summary>
            public override void Insert(int index, string s)
            {
                var l = Split();
                if (l.Count == 0) { FOwner.FRuns.Add(new KeyValuePair<int, TFontStyles>(0, 0)); FOwner.FText.Append(s).Append("\r\n"); return; }
                if (index == l.Count)
                {
                    FOwner.FRuns.Add(new KeyValuePair<int, TFontStyles>(FOwner.FText.Length, 0));
                    FOwner.FText.Append("\r\n").Append(s);
                    return;
                }
                l.Insert(index, s);
                Join(l);
            }
        }
    }
}

namespace Borland.Vcl.Units
{
    public static class Graphics
    {
        /// <summary>The RGB value of a colour; a system colour is looked up in the system's colour scheme.</summary>
        public static int ColorToRGB(TColor Color)
        {
            if ((int)Color >= 0) return (int)Color;
            var c = System.Drawing.ColorTranslator.FromOle(unchecked((int)0x80000000) | ((int)Color & 0xFF));
            return c.R | (c.G << 8) | (c.B << 16);
        }
    }
}
