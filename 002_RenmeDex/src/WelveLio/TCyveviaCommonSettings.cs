/*
 * Keeps one shared set of registry-backed settings under a per-company "Common settings" key.
 * Values are read from FCurrentUserReg with a fallback to FLocalMachineReg, and written only to
 * FCurrentUserReg. Init must run before GetInstance; it builds the instance, whose DoInit creates
 * both TRegistry objects and stores the key prefix in FCommonSection. Each Read overload seeds its
 * result with the caller's default and passes it by reference to the matching Local_Read, first
 * for FCurrentUserReg and then, only on failure, for FLocalMachineReg. The remaining members
 * forward TObject-style calls to TObjectHelper.
 */
namespace WelveLio {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Vcl;
    [Borland.Delphi.TUnitName("WelveLio")]
    public partial class TCyveviaCommonSettings : IDisposable {
        /// <summary>
        /// The single shared instance; it is null until Init runs and is replaced by each later
        /// Init call.
        /// </summary>
        internal static TCyveviaCommonSettings FInstance;
        internal TRegistry FCurrentUserReg;
        internal TRegistry FLocalMachineReg;
        /// <summary>
        /// Key prefix ending in a backslash, so section names are appended directly with no
        /// separator added.
        /// </summary>
        internal string FCommonSection;
        /// <summary>
        /// Section and ident names for callers to pass to Read and Write; nothing inside this class
        /// uses them.
        /// </summary>
        public const string PathsSection = "Paths";
        public const string WorkflowUserFilesKey = "WorkflowUserFiles";
        public const string WorkflowTemplateFilesKey = "WorkflowTemplateFiles";
        public const string WorkflowDataFilesKey = "WorkflowDataFiles";
        public const string WorkflowDocumentTemplateFilesKey = "WorkflowDocumentTemplateFiles";
        /// <summary>
        /// Set by Dispose so that a second call does not free the registry objects again.
        /// </summary>
        protected internal bool Disposed_;
        internal void DoInit(String CompanyKey) {
            FCurrentUserReg = new TRegistry();
            // Both objects get their root key as a raw unsigned value converted to a handle by
            // THandleHelper; every later OpenKey path is relative to that root.
            FCurrentUserReg.RootKey = THandleHelper.op_Implicit(2147483649u);
            // Unlike FCurrentUserReg, this object is constructed with an explicit access value,
            // and it is only read from; no Write overload touches it.
            FLocalMachineReg = new TRegistry(131097u);
            FLocalMachineReg.RootKey = THandleHelper.op_Implicit(2147483650u);
            // Example: CompanyKey "Foo" yields "Software\Foo\Common settings\", and section
            // "Paths" is then opened as "Software\Foo\Common settings\Paths".
            FCommonSection = Borland.Vcl.Units.SysUtils.Format("Software\\%s\\Common settings\\", new Object [] {CompanyKey});
        }
        /// <summary>
        /// Returns true only when the key opens, the value exists and the read does not throw; in
        /// every other case Value keeps what the caller passed in, which Read relies on to keep its
        /// default. Section and Ident go through ReplaceBackslash with the same flag that Write
        /// uses, so both address the same name.
        /// </summary>
        internal Boolean Local_Read(TRegistry Reg, ref String Value, String Section, String Ident, [Optional, DefaultParameterValue(false)] Boolean aReplaceBackslash) {
            Boolean result = false;
            // OpenKey with false does not create a missing key, so a read never adds keys to the
            // registry.
            if (Reg.OpenKey(FCommonSection + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), false)) {
                try {
                    if (Reg.ValueExists(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash))) {
                        try {
                            // A read that throws is swallowed; result stays false so the caller
                            // can try the next registry.
                            Value = Reg.ReadString(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash));
                            result = true;
                        } catch (Exception) {
                        }
                    }
                } finally {
                    // Closing in finally releases the opened key even if ValueExists throws, so
                    // the shared TRegistry can open another key on the next call.
                    Reg.CloseKey();
                }
            }
            return result;
        }
        /// <summary>
        /// Same steps as the string overload, reading with ReadInteger.
        /// </summary>
        internal Boolean Local_Read(TRegistry Reg, ref Int32 Value, String Section, String Ident, [Optional, DefaultParameterValue(false)] Boolean aReplaceBackslash) {
            Boolean result = false;
            if (Reg.OpenKey(FCommonSection + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), false)) {
                try {
                    if (Reg.ValueExists(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash))) {
                        try {
                            Value = Reg.ReadInteger(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash));
                            result = true;
                        } catch (Exception) {
                        }
                    }
                } finally {
                    Reg.CloseKey();
                }
            }
            return result;
        }
        /// <summary>
        /// Same steps again, reading with ReadBool.
        /// </summary>
        internal Boolean Local_Read(TRegistry Reg, ref Boolean Value, String Section, String Ident, [Optional, DefaultParameterValue(false)] Boolean aReplaceBackslash) {
            Boolean result = false;
            if (Reg.OpenKey(FCommonSection + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), false)) {
                try {
                    if (Reg.ValueExists(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash))) {
                        try {
                            Value = Reg.ReadBool(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash));
                            result = true;
                        } catch (Exception) {
                        }
                    }
                } finally {
                    Reg.CloseKey();
                }
            }
            return result;
        }
        /// <summary>
        /// A repeated Init releases the earlier instance with Free before replacing it, so
        /// references obtained earlier from GetInstance still point at that old object rather than
        /// the new one.
        /// </summary>
        public static void Init(String CompanyKey) {
            if (FInstance != null) {
                FInstance.Free();
            }
            FInstance = new TCyveviaCommonSettings();
            FInstance.DoInit(CompanyKey);
        }
        public static TCyveviaCommonSettings GetInstance() {
            if (FInstance == null) {
                // There is no lazy creation here, because DoInit needs the company key that only
                // Init receives.
                throw new EMEPSettingsException("TCyveviaCommonSettings.GetInstance called before TCyveviaCommonSettings.Init");
            }
            return FInstance;
        }
        public virtual void Dispose() {
            if (!Disposed_) {
                FCurrentUserReg.Free();
                FLocalMachineReg.Free();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// Example: if Ident is missing under FCurrentUserReg but holds "x" under FLocalMachineReg,
        /// the first Local_Read returns false and leaves result as Default, and the second sets it
        /// to "x". If both fail, Default is returned.
        /// </summary>
        public String Read(String Section, String Ident, String Default, [Optional, DefaultParameterValue(false)] Boolean aReplaceBackslash) {
            String result = Default;
            if (!Local_Read(FCurrentUserReg, ref result, Section, Ident, aReplaceBackslash)) {
                Local_Read(FLocalMachineReg, ref result, Section, Ident, aReplaceBackslash);
            }
            return result;
        }
        /// <summary>
        /// Integer version of the same current-user-then-local-machine fallback.
        /// </summary>
        public Int32 Read(String Section, String Ident, Int32 Default, [Optional, DefaultParameterValue(false)] Boolean aReplaceBackslash) {
            Int32 result = Default;
            if (!Local_Read(FCurrentUserReg, ref result, Section, Ident, aReplaceBackslash)) {
                Local_Read(FLocalMachineReg, ref result, Section, Ident, aReplaceBackslash);
            }
            return result;
        }
        /// <summary>
        /// Boolean version of the same fallback.
        /// </summary>
        public Boolean Read(String Section, String Ident, Boolean Default, [Optional, DefaultParameterValue(false)] Boolean aReplaceBackslash) {
            Boolean result = Default;
            if (!Local_Read(FCurrentUserReg, ref result, Section, Ident, aReplaceBackslash)) {
                Local_Read(FLocalMachineReg, ref result, Section, Ident, aReplaceBackslash);
            }
            return result;
        }
        /// <summary>
        /// Writes go only to FCurrentUserReg; OpenKey with true creates missing keys along the
        /// path. A failed open or a write that throws is not reported, so a caller cannot tell
        /// whether the value was stored.
        /// </summary>
        public void Write(String Section, String Ident, String Value, [Optional, DefaultParameterValue(false)] Boolean aReplaceBackslash) {
            if (FCurrentUserReg.OpenKey(FCommonSection + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), true)) {
                try {
                    try {
                        FCurrentUserReg.WriteString(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash), Value);
                    } catch (Exception) {
                    }
                } finally {
                    FCurrentUserReg.CloseKey();
                }
            }
        }
        /// <summary>
        /// Integer version of the string Write, with the same silent failure.
        /// </summary>
        public void Write(String Section, String Ident, Int32 Value, [Optional, DefaultParameterValue(false)] Boolean aReplaceBackslash) {
            if (FCurrentUserReg.OpenKey(FCommonSection + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), true)) {
                try {
                    try {
                        FCurrentUserReg.WriteInteger(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash), Value);
                    } catch (Exception) {
                    }
                } finally {
                    FCurrentUserReg.CloseKey();
                }
            }
        }
        /// <summary>
        /// Boolean version of the string Write, with the same silent failure.
        /// </summary>
        public void Write(String Section, String Ident, Boolean Value, [Optional, DefaultParameterValue(false)] Boolean aReplaceBackslash) {
            if (FCurrentUserReg.OpenKey(FCommonSection + Units.WelveLio.ReplaceBackslash(Section, aReplaceBackslash), true)) {
                try {
                    try {
                        FCurrentUserReg.WriteBool(Units.WelveLio.ReplaceBackslash(Ident, aReplaceBackslash), Value);
                    } catch (Exception) {
                    }
                } finally {
                    FCurrentUserReg.CloseKey();
                }
            }
        }
        /// <summary>
        /// Forwards to TObjectHelper.Free; Init uses it to release a replaced instance.
        /// </summary>
        public void Free() {
            TObjectHelper.Free(this);
        }
        public TClass ClassType() {
            return TObjectHelper.ClassType(this);
        }
        /// <summary>
        /// These static members take the class reference as Self and forward to TObjectHelper,
        /// giving this class the TObject-style class queries.
        /// </summary>
        [Borland.Delphi.TMethodAttribute(4)]
        public static String ClassName(MetaClass Self) {
            return TObjectHelper.ClassName(Self);
        }
        [Borland.Delphi.TMethodAttribute(4)]
        public static Boolean ClassNameIs(MetaClass Self, String Name) {
            return TObjectHelper.ClassNameIs(Self, Name);
        }
        [Borland.Delphi.TMethodAttribute(4)]
        public static TClass ClassParent(MetaClass Self) {
            return TObjectHelper.ClassParent(Self);
        }
        [Borland.Delphi.TMethodAttribute(4)]
        public static Type ClassInfo(MetaClass Self) {
            return TObjectHelper.ClassInfo(Self);
        }
        [Borland.Delphi.TMethodAttribute(4)]
        public static Boolean InheritsFrom(MetaClass Self, TClass AClass) {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }
        [Borland.Delphi.TMethodAttribute(4)]
        public static MemberInfo MethodAddress(MetaClass Self, String AName) {
            return TObjectHelper.MethodAddress(Self, AName);
        }
        [Borland.Delphi.TMethodAttribute(4)]
        public static String MethodName(MetaClass Self, MemberInfo ACode) {
            return TObjectHelper.MethodName(Self, ACode);
        }
        /// <summary>
        /// Instance-level lookups forward to TObjectHelper with this object.
        /// </summary>
        public Object FieldAddress(String AName) {
            return TObjectHelper.FieldAddress(this, AName);
        }
        public void Dispatch(ref Object Message) {
            TObjectHelper.Dispatch(this, ref Message);
        }
    }
}
