/*
 * Keeps one group of name=value settings in a TStringList loaded from, and saved back to, a single
 * comma-separated entry of WelveLio.TMEPSettings addressed by a section and an ident. The
 * constructor reads the entry once, and the read methods then work only on the in-memory list.
 * Every write and DeleteKey changes the list and calls WriteSettings, which rewrites the whole
 * entry unless a BeginUpdate is still open. Values are stored as text: booleans as 1 or 0, floats
 * with a dot, and empty strings as cEmptyStr.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using TClass = Borland.Delphi.__na21253d601aa31a4612b438b;

namespace VeldaDex
{
    [TUnitNameAttribute("VeldaDex")]
    public partial class TCyveviaSettingsGroup : ICyveviaSettingsGroup, IDisposable
    {
        /// <summary>
        /// Special string to represent empty string.
        /// </summary>
        internal const string cEmptyStr = "{4359C2E7-E5E2-452E-8F77-61CF4A397359}";

        /// <summary>
        /// Holds the settings as Name=Value lines; the whole list is saved as CommaText.
        /// </summary>
        internal TStringList FValues;
        /// <summary>
        /// Nesting depth of BeginUpdate calls; while it is above zero, WriteSettings skips saving.
        /// </summary>
        internal int FBeginUpdateCount;
        internal string FSection;
        internal string FIdent;
        protected internal bool Disposed_;
        internal void DeleteKey(string Ident)
        {
            // Assigning an empty value through the TStrings Values setter removes the Name=Value
            // line, so ValueExists then reports the key as absent; the change is persisted next.
            FValues.set_Values(Ident, "");
            WriteSettings();
        }
        void ICyveviaSettingsGroup.DeleteKey(string Ident)
        {
            DeleteKey(Ident);
        }
        internal bool ReadBool(string Ident, bool Default)
        {
            bool e;
            if (ValueExists(Ident))
            {
                // Only the exact text 1 counts as true. A stored 0, cEmptyStr or any other text
                // reads as false, and Default applies only when the name is absent.
                e = (FValues.get_Values(Ident) == "1");
            }
            else
            {
                e = Default;
            }
            return e;
        }
        bool ICyveviaSettingsGroup.ReadBool(string Ident, bool Default)
        {
            return ReadBool(Ident, Default);
        }
        internal double ReadFloat(string Ident, double Default)
        {
            double e;
            string I;
            TFormatSettings N = default(TFormatSettings);
            N.__Initialize__();

            e = Default;
            // A missing name and an empty value both give an empty string here, so Default is
            // kept.
            I = FValues.get_Values(Ident);
            if (!string.IsNullOrEmpty(I))
            {
                // Starts from the thread locale settings but forces a dot as decimal separator to
                // match WriteFloat. For example, 2.5 is stored as 2.50000000000000 and parses back
                // to 2.5 even under a comma locale; text that does not parse returns Default.
                Borland.Vcl.Units.SysUtils.GetLocaleFormatSettings((int)Borland.Vcl.Units.Windows.GetThreadLocale(), ref N);
                N.DecimalSeparator = ".";
                e = Borland.Vcl.Units.SysUtils.StrToFloatDef(I, Default, N);
            }
            return e;
        }
        double ICyveviaSettingsGroup.ReadFloat(string Ident, double Default)
        {
            return ReadFloat(Ident, Default);
        }
        internal int ReadInteger(string Ident, int Default)
        {
            int e = Default;
            string I = FValues.get_Values(Ident);
            if (!string.IsNullOrEmpty(I))
            {
                // StrToIntDef returns Default when the text is not a valid integer, such as
                // cEmptyStr or 1.5.
                e = Borland.Vcl.Units.SysUtils.StrToIntDef(I, Default);
            }
            return e;
        }
        int ICyveviaSettingsGroup.ReadInteger(string Ident, int Default)
        {
            return ReadInteger(Ident, Default);
        }
        internal string ReadString(string Ident, string Default)
        {
            string e;
            if (ValueExists(Ident))
            {
                e = FValues.get_Values(Ident);
                // Turns the placeholder stored by WriteString back into an empty string, so an
                // empty value written earlier reads back as empty rather than as Default.
                if (e == cEmptyStr)
                {
                    e = "";
                }
            }
            else
            {
                e = Default;
            }
            return e;
        }
        string ICyveviaSettingsGroup.ReadString(string Ident, string Default)
        {
            return ReadString(Ident, Default);
        }
        internal bool ValueExists(string Ident)
        {
            // IndexOfName gives -1 when no line has this name.
            bool e = !(FValues.IndexOfName(Ident) == -1);
            return e;
        }
        bool ICyveviaSettingsGroup.ValueExists(string Ident)
        {
            return ValueExists(Ident);
        }
        internal void WriteBool(string Ident, bool Value)
        {
            if (Value)
            {
                FValues.set_Values(Ident, "1");
            }
            else
            {
                FValues.set_Values(Ident, "0");
            }
            WriteSettings();
        }
        void ICyveviaSettingsGroup.WriteBool(string Ident, bool Value)
        {
            WriteBool(Ident, Value);
        }
        internal void WriteFloat(string Ident, double Value)
        {
            // F14 with the invariant culture always writes a dot and fourteen decimals, which
            // ReadFloat parses with its dot separator; for example, 0.1 becomes 0.10000000000000.
            string S = Value.ToString("F14", System.Globalization.CultureInfo.InvariantCulture);
            FValues.set_Values(Ident, S);
            WriteSettings();
        }
        void ICyveviaSettingsGroup.WriteFloat(string Ident, double Value)
        {
            WriteFloat(Ident, Value);
        }
        internal void WriteInteger(string Ident, int Value)
        {
            FValues.set_Values(Ident, Borland.Vcl.Units.SysUtils.IntToStr(Value));
            WriteSettings();
        }
        void ICyveviaSettingsGroup.WriteInteger(string Ident, int Value)
        {
            WriteInteger(Ident, Value);
        }
        internal void WriteString(string Ident, string Value)
        {
            // An empty value cannot be stored directly, because setting Values to empty deletes
            // the line; the placeholder keeps the key present.
            if (string.IsNullOrEmpty(Value))
            {
                Value = cEmptyStr;
            }
            FValues.set_Values(Ident, Value);
            WriteSettings();
        }
        void ICyveviaSettingsGroup.WriteString(string Ident, string Value)
        {
            WriteString(Ident, Value);
        }
        internal void BeginUpdate()
        {
            // Each call must be paired with EndUpdate, and saving is held back until the count
            // returns to zero.
            FBeginUpdateCount = (FBeginUpdateCount + 1);
        }
        void ICyveviaSettingsGroup.BeginUpdate()
        {
            BeginUpdate();
        }
        internal void EndUpdate()
        {
            // Extra EndUpdate calls at zero do nothing. After two BeginUpdate calls, the count
            // first goes from 2 to 1 without saving, then from 1 to 0, when WriteSettings saves
            // every change made in between.
            if (FBeginUpdateCount > 0)
            {
                FBeginUpdateCount = (FBeginUpdateCount - 1);
                WriteSettings();
            }
        }
        void ICyveviaSettingsGroup.EndUpdate()
        {
            EndUpdate();
        }
        internal void WriteSettings()
        {
            if (FBeginUpdateCount == 0)
            {
                // Writes the whole list as CommaText under FSection and FIdent, replacing the
                // previous entry.
                WelveLio.TMEPSettings.GetInstance().WriteString(FSection, FIdent, FValues.CommaText, false);
            }
        }
        public TCyveviaSettingsGroup([In] string aSection, [In] string aIdent)
        {
            FSection = aSection;
            FIdent = aIdent;
            FValues = new TStringList();
            // StrictDelimiter must be set before CommaText is assigned, so that only commas split
            // entries and values containing spaces stay whole.
            FValues.StrictDelimiter = true;
            FValues.CommaText = WelveLio.TMEPSettings.GetInstance().ReadString(FSection, FIdent, "", false);
        }

        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                // Disposed_ keeps a second Dispose call from freeing FValues again.
                FValues.Free();
                Disposed_ = true;
            }
        }

        public static ICyveviaSettingsGroup GetInstance(MetaClass Self, [In] string aSection, [In] string aIdent)
        {
            // Builds a new group on each call, which reads the stored entry afresh; two instances
            // for the same section and ident keep separate in-memory lists.
            ICyveviaSettingsGroup e = new TCyveviaSettingsGroup(aSection, aIdent);
            return e;
        }

        public bool KeyExists(string Ident)
        {
            // Gives the same answer as ValueExists.
            bool e = ValueExists(Ident);
            return e;
        }
        #region ObjectHelper Methods
        /// <summary>
        /// Free and the other helper members pass this instance, or the metaclass cast to TClass,
        /// straight to TObjectHelper.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasTypeAttribute(typeof(TClass))]
        public TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        public static string ClassName(MetaClass Self)
        {
            return TObjectHelper.ClassName((TClass)(Self));
        }

        public static bool ClassNameIs(MetaClass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs((TClass)(Self), Name);
        }

        [return: TAliasTypeAttribute(typeof(TClass))]
        public static TClass ClassParent(MetaClass Self)
        {
            return TObjectHelper.ClassParent((TClass)(Self));
        }

        public static System.Type ClassInfo(MetaClass Self)
        {
            return TObjectHelper.ClassInfo((TClass)(Self));
        }

        public static bool InheritsFrom(MetaClass Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom((TClass)(Self), AClass);
        }

        public static System.Reflection.MemberInfo MethodAddress(MetaClass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress((TClass)(Self), AName);
        }

        public static string MethodName(MetaClass Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName((TClass)(Self), ACode);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
        #endregion

        static TCyveviaSettingsGroup()
        {
            // Runs the VeldaDex unit class initializer if it has not run yet, before this type is
            // first used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(VeldaDex.Units.VeldaDex).TypeHandle);
        }
    }
}
