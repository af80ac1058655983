// Stand-in for the Borland Delphi for .NET runtime: the System unit (string, short-string and class-reference helpers).
using G = global::System;
using global::System.Collections.Generic;
using global::System.Globalization;
using global::System.Text;

namespace Borland.Delphi.Units
{
    /// <summary>The System unit. Delphi strings are 1-based; short strings are byte arrays whose byte 0 is the length.</summary>
    public static class System
    {
        private static readonly List<_FinalizeHandler> Finalizers = new List<_FinalizeHandler>();
        private static readonly List<_FinalizeHandler> ExitProcs = new List<_FinalizeHandler>();

        /// <summary>The exception being handled by the last except block that stored one.</summary>
        public static G.Exception __n27183e02080b4dd4d85181a9;

        static System()
        {
            G.AppDomain.CurrentDomain.ProcessExit += (s, e) => RunFinalization();
        }

        private static void RunFinalization()
        {
            List<_FinalizeHandler> handlers;
            lock (Finalizers) { handlers = new List<_FinalizeHandler>(ExitProcs); handlers.AddRange(Finalizers); Finalizers.Clear(); ExitProcs.Clear(); }
            // Units finalize in the reverse order of their initialization.
            for (int i = handlers.Count - 1; i >= 0; i--)
            {
                try { handlers[i](); } catch { }
            }
        }

        /// <summary>Registers a unit's finalization, run when the process ends.</summary>
        public static void __na72c6c8fc57917a5275fac75(_FinalizeHandler handler)
        {
            lock (Finalizers) Finalizers.Add(handler);
        }

        public static void AddExitProc(_FinalizeHandler proc)
        {
            lock (Finalizers) ExitProcs.Add(proc);
        }

        /// <summary>The ANSI code page of the current culture (as on Windows), one byte per character.</summary>
        internal static Encoding Ansi => FAnsi ?? (FAnsi = GetAnsi());
        private static Encoding FAnsi;
        private static Encoding GetAnsi()
        {
            try { return Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.ANSICodePage); }
            catch (G.Exception) { return Encoding.GetEncoding(1252); }
        }

        // ---- strings ----
        public static int Pos(string substr, string s)
        {
            if (string.IsNullOrEmpty(substr) || string.IsNullOrEmpty(s)) return 0;
            return s.IndexOf(substr, G.StringComparison.Ordinal) + 1;
        }

        public static string Copy(string s, int index, int count)
        {
            if (s == null) return "";
            if (index < 1) index = 1;
            if (index > s.Length || count <= 0) return "";
            if (count > s.Length - index + 1) count = s.Length - index + 1;
            return s.Substring(index - 1, count);
        }

        /// <summary>Copy(S, Index, Count).</summary>
        public static string __n96faef23f3f411bd0cf79c45(string s, int index, int count) => Copy(s, index, count);

        public static void Delete(ref string s, int index, int count)
        {
            if (s == null || index < 1 || index > s.Length || count <= 0) return;
            if (count > s.Length - index + 1) count = s.Length - index + 1;
            s = s.Remove(index - 1, count);
        }

        /// <summary>Delete(S, Index, Count).</summary>
        public static void __n69a0037439630d3c9fbaef53(ref string s, int index, int count) => Delete(ref s, index, count);

        /// <summary>Insert(Source, S, Index).</summary>
        public static void __n82cadd7a30a501b551c24b94(string source, ref string s, int index)
        {
            s = s ?? "";
            if (index < 1) index = 1;
            if (index > s.Length + 1) index = s.Length + 1;
            s = s.Insert(index - 1, source ?? "");
        }

        /// <summary>S[Index] := C, with the 0-based index of the .NET string.</summary>
        public static void __ncafe2d68e7e29d260da0ace1(ref string s, int index, char c)
        {
            var chars = s.ToCharArray();
            chars[index] = c;
            s = new string(chars);
        }

        /// <summary>Ordinal string comparison (the = and &lt;&gt; of Delphi strings): negative, zero or positive.</summary>
        public static int __n5c13c701d68c16d38d30a747(string a, string b) => string.CompareOrdinal(a ?? "", b ?? "");

        /// <summary>Char to string.</summary>
        public static string __n52585a4b315c98648166f32b(char c) => c.ToString();

        /// <summary>Val(S, Code): the number in S, Code = 0 or the 1-based position of the first bad character.</summary>
        public static double __nc2c159e84b433db553fafc5e(string s, ref int code)
        {
            s = s ?? "";
            string t = s.TrimStart(' ');
            int lead = s.Length - t.Length;
            if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out double value) && t.Length > 0 && !char.IsWhiteSpace(t[t.Length - 1]))
            {
                code = 0;
                return value;
            }
            // Find the longest valid prefix to report the failing position.
            for (int len = t.Length - 1; len >= 0; len--)
            {
                if (len == 0 || double.TryParse(t.Substring(0, len), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    code = lead + len + 1;
                    return 0;
                }
            }
            code = 1;
            return 0;
        }

        public static string StringOfChar(char c, int count) => count <= 0 ? "" : new string(c, count);

        public static char UpCase(char c) => c >= 'a' && c <= 'z' ? (char)(c - 32) : c;

        public static double Int(double x) => G.Math.Truncate(x);
        public static double Frac(double x) => x - G.Math.Truncate(x);

        public static string ParamStr(int index)
        {
            var args = G.Environment.GetCommandLineArgs();
            if (index == 0) return G.Reflection.Assembly.GetEntryAssembly()?.Location ?? (args.Length > 0 ? args[0] : "");
            return index < args.Length ? args[index] : "";
        }

        public static int ParamCount() => G.Environment.GetCommandLineArgs().Length - 1;

        // ---- AnsiString and short strings ----
        public static byte[] BytesOf(AnsiString s) => s.Data == null ? new byte[0] : (byte[])s.Data.Clone();
        public static byte[] BytesOf(string s) => Ansi.GetBytes(s ?? "");

        /// <summary>AnsiString (bytes) to string.</summary>
        public static string __n16eb5097114ff07bbe98cdfa(byte[] s) => s == null ? "" : Ansi.GetString(s);
        /// <summary>AnsiString (bytes) to string.</summary>
        public static string __n295aa26e710f203661a48328(byte[] s) => __n16eb5097114ff07bbe98cdfa(s);
        /// <summary>String to AnsiString (bytes).</summary>
        public static byte[] __nb13b4484d67b9c3774c37499(string s) => BytesOf(s);

        /// <summary>String to short string: Dest gets the length byte and at most MaxLen characters.</summary>
        public static void __nf957b88e6f47dace8bdf982e(ref byte[] dest, int maxLen, string s) => __n796d5ce6211b107aee12a91e(ref dest, maxLen, BytesOf(s));

        /// <summary>AnsiString (bytes) to short string with at most MaxLen characters.</summary>
        public static void __n796d5ce6211b107aee12a91e(ref byte[] dest, int maxLen, byte[] s)
        {
            s = s ?? new byte[0];
            int len = G.Math.Min(G.Math.Min(s.Length, maxLen), 255);
            if (dest == null || dest.Length < len + 1) G.Array.Resize(ref dest, len + 1);
            dest[0] = (byte)len;
            G.Array.Copy(s, 0, dest, 1, len);
        }

        /// <summary>Short string assignment: copies the whole short string into Dest.</summary>
        public static void __n09688b0716ad84475c4fbc4d(ref byte[] dest, byte[] src) => __n11de0bb93e63e39de11bec31(ref dest, src, 255);

        /// <summary>Short string assignment to a short string of MaxLen characters (longer text is cut).</summary>
        public static void __n11de0bb93e63e39de11bec31(ref byte[] dest, byte[] src, int maxLen)
        {
            int len = src == null || src.Length == 0 ? 0 : G.Math.Min(G.Math.Min(src[0], src.Length - 1), maxLen);
            if (dest == null || dest.Length < len + 1) G.Array.Resize(ref dest, G.Math.Max(len + 1, maxLen + 1));
            dest[0] = (byte)len;
            if (len > 0) G.Array.Copy(src, 1, dest, 1, len);
        }

        /// <summary>Short string to AnsiString (bytes).</summary>
        public static byte[] __n8af9b3a817440de8fb376c3e(byte[] shortString)
        {
            if (shortString == null || shortString.Length == 0) return new byte[0];
            int len = G.Math.Min(shortString[0], shortString.Length - 1);
            var result = new byte[len];
            G.Array.Copy(shortString, 1, result, 0, len);
            return result;
        }

        /// <summary>Short string to string.</summary>
        public static string __n433a4fb8f6cf7cb9320e9275(byte[] shortString) => Ansi.GetString(__n8af9b3a817440de8fb376c3e(shortString));

        /// <summary>Short string formatted through IFormattable: the text, formatted as a string.</summary>
        public static string __nfec5edf5bb838e1b1db4365e(byte[] shortString, string format, G.IFormatProvider provider) =>
            string.Format(provider, "{0" + (string.IsNullOrEmpty(format) ? "" : ":" + format) + "}", __n433a4fb8f6cf7cb9320e9275(shortString));

        // ---- class references and exceptions ----
        public static __na21253d601aa31a4612b438b GetMetaFromHandle(G.RuntimeTypeHandle handle) => TObjectHelper.MetaOf(G.Type.GetTypeFromHandle(handle));

        /// <summary>The class reference of an object.</summary>
        public static __na21253d601aa31a4612b438b __nef0726f7190bd53527b35cfc(object instance) => TObjectHelper.ClassType(instance);

        /// <summary>The exception an invalid "as" cast raises.</summary>
        public static object __na1153d6ed83f190856326b55() => new G.InvalidCastException("Invalid class typecast");

        // ---- resource strings ----
        /// <summary>The text of a resourcestring: Key is "Unit:Name"; looked up in the "Unit" resources of the type's assembly.
        /// Without the resource, the name itself is returned.</summary>
        public static string LoadResString(G.Type type, string key)
        {
            int colon = key.LastIndexOf(':');
            string unit = colon < 0 ? "" : key.Substring(0, colon);
            string name = colon < 0 ? key : key.Substring(colon + 1);
            var assembly = type.Assembly;
            foreach (var resName in assembly.GetManifestResourceNames())
            {
                if (!resName.EndsWith(".resources") || !(resName == unit + ".resources" || resName.EndsWith("." + unit + ".resources"))) continue;
                var rm = new G.Resources.ResourceManager(resName.Substring(0, resName.Length - ".resources".Length), assembly);
                string text = rm.GetString(name, CultureInfo.CurrentUICulture);
                if (text != null) return text;
            }
            return name;
        }

        public static string __n1ed976cf218efd4876055e6d(G.Type type, string key) => LoadResString(type, key);
    }
}
