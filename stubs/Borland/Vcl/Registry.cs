// Stand-in for the Borland VCL for .NET: the Registry and IniFiles units, over Microsoft.Win32 (Mono's own registry on Linux) and plain INI text files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace Borland.Vcl
{
    /// <summary>
    /// Mirrors the VCL TRegistry, TRegIniFile and TIniFile over Microsoft.Win32 registry keys and a
    /// plain text parser. TRegistry keeps one open key and resolves names without a leading
    /// backslash against it. TRegIniFile reads and writes through a fresh TRegistry opened on the
    /// section below its own key. TIniFile rereads the whole file on every call and rewrites it on
    /// every change.
    /// </summary>
    public enum TRegDataType { rdUnknown, rdString, rdExpandString, rdInteger, rdBinary }

    public class ERegistryException : Exception { public ERegistryException(string message) : base(message) { } }

    /// <summary>Registry access with a current key, as the VCL's TRegistry.</summary>
    /// <summary>Handle conversions: a Win32 handle value as the IntPtr the VCL for .NET keeps it in.</summary>
    public static class THandleHelper
    {
        public static IntPtr op_Implicit(uint value) => new IntPtr(unchecked((int)value));
    }

    public class TRegistry : IDisposable
    {
        private uint FRootKey = 0x80000001; // HKEY_CURRENT_USER
        private RegistryKey FCurrentKey;
        private string FCurrentPath = "";
        private readonly uint FAccess;

        public TRegistry() : this(0xF003F) { }
        public TRegistry(uint access) { FAccess = access; }
        public TRegistry(int access) : this((uint)access) { }

        public IntPtr RootKey { get => THandleHelper.op_Implicit(FRootKey); set { CloseKey(); FRootKey = unchecked((uint)value.ToInt64()); } }
        public string CurrentPath => FCurrentPath;
        public uint Access => FAccess;
        /// <summary>
        /// Stored but never read: CloseKey here only closes the key, whereas the VCL, with
        /// LazyWrite off, flushes the key to disk before closing it.
        /// </summary>
        public bool LazyWrite { get; set; }

        private static RegistryKey Root(uint key)
        {
            switch (key)
            {
                case 0x80000000: return Registry.ClassesRoot;
                case 0x80000001: return Registry.CurrentUser;
                case 0x80000002: return Registry.LocalMachine;
                case 0x80000003: return Registry.Users;
                case 0x80000005: return Registry.CurrentConfig;
                // Any other root makes each call that opens a key raise ERegistryException here,
                // whereas the VCL hands any root handle to the Win32 registry calls.
                default: throw new ERegistryException($"Invalid root key {key:X}");
            }
        }

        private string FullPath(string key)
        {
            key = key ?? "";
            bool absolute = key.StartsWith("\\");
            string path = absolute || FCurrentKey == null ? key.TrimStart('\\') : (FCurrentPath + "\\" + key);
            return path.TrimEnd('\\');
        }

        private static bool CanWrite(uint access) => (access & 0x0006) != 0; // KEY_SET_VALUE or KEY_CREATE_SUB_KEY

        public bool OpenKey(string key, bool canCreate)
        {
            string path = FullPath(key);
            RegistryKey k;
            try
            {
                k = canCreate ? Root(FRootKey).CreateSubKey(path) : Root(FRootKey).OpenSubKey(path, CanWrite(FAccess));
            }
            catch (Exception e) when (e is System.Security.SecurityException || e is UnauthorizedAccessException || e is IOException) { k = null; }
            if (k == null) return false;
            CloseKey();
            FCurrentKey = k;
            FCurrentPath = path;
            return true;
        }

        public bool OpenKeyReadOnly(string key)
        {
            string path = FullPath(key);
            RegistryKey k;
            try { k = Root(FRootKey).OpenSubKey(path, false); }
            catch (Exception e) when (e is System.Security.SecurityException || e is UnauthorizedAccessException || e is IOException) { k = null; }
            if (k == null) return false;
            CloseKey();
            FCurrentKey = k;
            FCurrentPath = path;
            return true;
        }

        public void CloseKey()
        {
            FCurrentKey?.Close();
            FCurrentKey = null;
            FCurrentPath = "";
        }

        public bool KeyExists(string key)
        {
            using (var k = Root(FRootKey).OpenSubKey(FullPath(key), false)) return k != null;
        }

        public bool DeleteKey(string key)
        {
            try { Root(FRootKey).DeleteSubKeyTree(FullPath(key), false); return true; }
            catch (Exception e) when (e is ArgumentException || e is UnauthorizedAccessException || e is IOException) { return false; }
        }

        public bool CreateKey(string key)
        {
            try { using (var k = Root(FRootKey).CreateSubKey(FullPath(key))) return k != null; }
            catch (Exception e) when (e is UnauthorizedAccessException || e is IOException) { return false; }
        }

        public bool HasSubKeys() => FCurrentKey != null && FCurrentKey.SubKeyCount > 0;
        public bool ValueExists(string name) => FCurrentKey != null && Array.IndexOf(FCurrentKey.GetValueNames(), name ?? "") >= 0;
        public bool DeleteValue(string name)
        {
            if (!ValueExists(name)) return false;
            Writable().DeleteValue(name ?? "", false);
            return true;
        }

        public void GetKeyNames(TStrings strings)
        {
            strings.Clear();
            if (FCurrentKey != null) foreach (var n in FCurrentKey.GetSubKeyNames()) strings.Add(n);
        }

        public void GetValueNames(TStrings strings)
        {
            strings.Clear();
            if (FCurrentKey != null) foreach (var n in FCurrentKey.GetValueNames()) strings.Add(n);
        }

        public TRegDataType GetDataType(string name)
        {
            if (!ValueExists(name)) return TRegDataType.rdUnknown;
            switch (FCurrentKey.GetValueKind(name ?? ""))
            {
                case RegistryValueKind.String: return TRegDataType.rdString;
                case RegistryValueKind.ExpandString: return TRegDataType.rdExpandString;
                case RegistryValueKind.DWord: return TRegDataType.rdInteger;
                case RegistryValueKind.Binary: return TRegDataType.rdBinary;
                default: return TRegDataType.rdUnknown;
            }
        }

        private RegistryKey Writable()
        {
            if (FCurrentKey == null) throw new ERegistryException("No key is open");
            return FCurrentKey;
        }

        private object Read(string name, RegistryValueKind kind)
        {
            if (FCurrentKey == null) throw new ERegistryException($"Failed to get data for '{name}'");
            object v = FCurrentKey.GetValue(name ?? "", null, RegistryValueOptions.DoNotExpandEnvironmentNames);
            if (v == null) return null;
            if (FCurrentKey.GetValueKind(name ?? "") != kind && !(kind == RegistryValueKind.String && FCurrentKey.GetValueKind(name ?? "") == RegistryValueKind.ExpandString))
                throw new ERegistryException($"Invalid data type for '{name}'");
            return v;
        }

        public string ReadString(string name) => (string)Read(name, RegistryValueKind.String) ?? "";
        public int ReadInteger(string name)
        {
            object v = Read(name, RegistryValueKind.DWord);
            if (v == null) throw new ERegistryException($"Failed to get data for '{name}'");
            return Convert.ToInt32(v);
        }
        public bool ReadBool(string name) => ReadInteger(name) != 0;
        public double ReadFloat(string name)
        {
            var b = Read(name, RegistryValueKind.Binary) as byte[];
            if (b == null || b.Length != 8) throw new ERegistryException($"Invalid data type for '{name}'");
            return BitConverter.ToDouble(b, 0);
        }
        public int ReadBinaryData(string name, byte[] buffer, int size)
        {
            var b = Read(name, RegistryValueKind.Binary) as byte[] ?? new byte[0];
            int n = Math.Min(size, b.Length);
            Array.Copy(b, buffer, n);
            return n;
        }

        public void WriteString(string name, string value) => Writable().SetValue(name ?? "", value ?? "", RegistryValueKind.String);
        public void WriteExpandString(string name, string value) => Writable().SetValue(name ?? "", value ?? "", RegistryValueKind.ExpandString);
        public void WriteInteger(string name, int value) => Writable().SetValue(name ?? "", value, RegistryValueKind.DWord);
        public void WriteBool(string name, bool value) => WriteInteger(name, value ? 1 : 0);
        public void WriteFloat(string name, double value) => Writable().SetValue(name ?? "", BitConverter.GetBytes(value), RegistryValueKind.Binary);
        public void WriteBinaryData(string name, byte[] buffer, int size)
        {
            var b = new byte[size];
            Array.Copy(buffer, b, size);
            Writable().SetValue(name ?? "", b, RegistryValueKind.Binary);
        }

        public void Free() => Dispose();
        public void Dispose() => CloseKey();
    }

    /// <summary>Registry keys read as INI sections: Section is a subkey of the open key.</summary>
    public class TRegIniFile : TRegistry
    {
        public TRegIniFile(string fileName) : base() { OpenKey(fileName, true); }
        public TRegIniFile(string fileName, uint access) : base(access) { OpenKey(fileName, CanCreate(access)); }
        public TRegIniFile(uint access) : base(access) { }
        public TRegIniFile(int access) : base(access) { }
        private static bool CanCreate(uint access) => (access & 0x0004) != 0;

        private T InSection<T>(string section, Func<T> read, T def)
        {
            string path = CurrentPath;
            IntPtr root = RootKey;
            var reg = new TRegistry(Access) { RootKey = root };
            try
            {
                if (!reg.OpenKeyReadOnly("\\" + path + (string.IsNullOrEmpty(section) ? "" : "\\" + section))) return def;
                return read == null ? def : read();
            }
            finally { reg.Free(); }
        }

        public string ReadString(string section, string ident, string def)
        {
            var reg = new TRegistry(Access) { RootKey = RootKey };
            try
            {
                if (!reg.OpenKeyReadOnly("\\" + CurrentPath + (string.IsNullOrEmpty(section) ? "" : "\\" + section)) || !reg.ValueExists(ident)) return def;
                return reg.ReadString(ident);
            }
            finally { reg.Free(); }
        }

        public void WriteString(string section, string ident, string value)
        {
            var reg = new TRegistry(Access) { RootKey = RootKey };
            try
            {
                if (reg.OpenKey("\\" + CurrentPath + (string.IsNullOrEmpty(section) ? "" : "\\" + section), true)) reg.WriteString(ident, value);
            }
            finally { reg.Free(); }
        }
    }

    /// <summary>An INI file: [Section] headers and Ident=Value lines, read from disk on each call and written back at once.</summary>
    public class TIniFile : IDisposable
    {
        public readonly string FileName;
        /// <summary>
        /// A name without a folder is taken relative to the current directory here, whereas the VCL
        /// TIniFile, through the Win32 profile calls, looks for it in the Windows directory.
        /// </summary>
        public TIniFile(string fileName) { FileName = fileName; }

        private List<string> Lines() => File.Exists(FileName) ? new List<string>(File.ReadAllLines(FileName, Encoding.Default)) : new List<string>();
        private void Save(List<string> lines)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(FileName));
            if (!Directory.Exists(dir)) throw new EIniFileException($"Unable to write to {FileName}");
            File.WriteAllLines(FileName, lines.ToArray(), Encoding.Default);
        }

        private static bool IsSection(string line, out string name)
        {
            string t = line.Trim();
            name = null;
            if (t.Length >= 2 && t[0] == '[' && t.IndexOf(']') > 0) { name = t.Substring(1, t.IndexOf(']') - 1).Trim(); return true; }
            return false;
        }

        /// <summary>The range of lines of a section: the header line and the index after its last line (-1 when absent).</summary>
        private static int FindSection(List<string> lines, string section, out int end)
        {
            end = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                if (IsSection(lines[i], out string name) && string.Equals(name, section, StringComparison.OrdinalIgnoreCase))
                {
                    end = i + 1;
                    while (end < lines.Count && !IsSection(lines[end], out _)) end++;
                    return i;
                }
            }
            return -1;
        }

        private static bool SplitLine(string line, out string ident, out string value)
        {
            int p = line.IndexOf('=');
            ident = value = null;
            if (p < 0 || line.TrimStart().StartsWith(";")) return false;
            ident = line.Substring(0, p).Trim();
            value = line.Substring(p + 1).Trim();
            if (value.Length >= 2 && ((value[0] == '"' && value[value.Length - 1] == '"') || (value[0] == '\'' && value[value.Length - 1] == '\'')))
                value = value.Substring(1, value.Length - 2);
            return true;
        }

        public string ReadString(string section, string ident, string def)
        {
            var lines = Lines();
            int start = FindSection(lines, section, out int end);
            if (start < 0) return def;
            for (int i = start + 1; i < end; i++)
                if (SplitLine(lines[i], out string id, out string v) && string.Equals(id, ident, StringComparison.OrdinalIgnoreCase)) return v;
            return def;
        }

        public void WriteString(string section, string ident, string value)
        {
            var lines = Lines();
            int start = FindSection(lines, section, out int end);
            if (start < 0)
            {
                if (lines.Count > 0 && lines[lines.Count - 1].Trim().Length > 0) lines.Add("");
                lines.Add("[" + section + "]");
                lines.Add(ident + "=" + value);
            }
            else
            {
                bool done = false;
                for (int i = start + 1; i < end; i++)
                    if (SplitLine(lines[i], out string id, out _) && string.Equals(id, ident, StringComparison.OrdinalIgnoreCase)) { lines[i] = ident + "=" + value; done = true; break; }
                if (!done)
                {
                    int at = end;
                    while (at > start + 1 && lines[at - 1].Trim().Length == 0) at--;
                    lines.Insert(at, ident + "=" + value);
                }
            }
            Save(lines);
        }

        public int ReadInteger(string section, string ident, int def)
        {
            string s = ReadString(section, ident, "");
            return Units.SysUtils.StrToIntDef(s, def);
        }
        public void WriteInteger(string section, string ident, int value) => WriteString(section, ident, value.ToString());
        public bool ReadBool(string section, string ident, bool def) => ReadInteger(section, ident, def ? 1 : 0) != 0;
        public void WriteBool(string section, string ident, bool value) => WriteString(section, ident, value ? "1" : "0");

        public void ReadSection(string section, TStrings strings)
        {
            strings.Clear();
            var lines = Lines();
            int start = FindSection(lines, section, out int end);
            if (start < 0) return;
            for (int i = start + 1; i < end; i++) if (SplitLine(lines[i], out string id, out _)) strings.Add(id);
        }

        public void ReadSections(TStrings strings)
        {
            strings.Clear();
            foreach (var l in Lines()) if (IsSection(l, out string name)) strings.Add(name);
        }

        public void ReadSectionValues(string section, TStrings strings)
        {
            strings.Clear();
            var lines = Lines();
            int start = FindSection(lines, section, out int end);
            if (start < 0) return;
            for (int i = start + 1; i < end; i++) if (SplitLine(lines[i], out string id, out string v)) strings.Add(id + "=" + v);
        }

        public bool SectionExists(string section) => FindSection(Lines(), section, out _) >= 0;
        public bool ValueExists(string section, string ident)
        {
            var sl = new TStringList();
            ReadSection(section, sl);
            return sl.IndexOf(ident) >= 0;
        }

        public void EraseSection(string section)
        {
            var lines = Lines();
            int start = FindSection(lines, section, out int end);
            if (start < 0) return;
            lines.RemoveRange(start, end - start);
            Save(lines);
        }

        public void DeleteKey(string section, string ident)
        {
            var lines = Lines();
            int start = FindSection(lines, section, out int end);
            if (start < 0) return;
            for (int i = start + 1; i < end; i++)
                if (SplitLine(lines[i], out string id, out _) && string.Equals(id, ident, StringComparison.OrdinalIgnoreCase)) { lines.RemoveAt(i); Save(lines); return; }
        }

        /// <summary>
        /// Empty because every Write call here saves the file at once, so there is no cached change
        /// left to flush.
        /// </summary>
        public void UpdateFile() { }
        public void Free() => Dispose();
        public void Dispose() { }
    }

    public class EIniFileException : Exception { public EIniFileException(string message) : base(message) { } }
}

namespace Borland.Vcl.Units
{
    public static class Registry { }
    public static class IniFiles { }
}
