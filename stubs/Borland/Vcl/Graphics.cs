// Stand-in for the VCL for .NET Graphics and ComCtrls pieces 002 calls: a bitmap kept as its BMP file bytes, a rich edit kept as text with styled runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Borland.Vcl
{
    /// <summary>A set of font styles: bit n stands for the style of ordinal n.</summary>
    [Flags]
    public enum TFontStyles { fsBold = 1, fsItalic = 2, fsUnderline = 4, fsStrikeOut = 8 }

    /// <summary>A bitmap held as the bytes of its BMP file, read and written whole through streams.</summary>
    public class TBitmap : IDisposable
    {
        private byte[] FData = new byte[0];

        public void LoadFromStream(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            FData = copy.ToArray();
        }

        public void SaveToStream(Stream stream) => stream.Write(FData, 0, FData.Length);
        public void LoadFromFile(string fileName) => FData = File.ReadAllBytes(fileName);
        public void SaveToFile(string fileName) => File.WriteAllBytes(fileName, FData);
        public void Free() => Dispose();
        public void Dispose() { }
    }

    /// <summary>The attributes applied to the next text put in at the selection.</summary>
    public class TTextAttributes
    {
        public TFontStyles Style;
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

        public void Clear() { FText.Clear(); FRuns.Clear(); }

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
    public static class Graphics { }
}
