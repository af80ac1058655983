/*
 * Provides customer and licence facts as public properties: demo mode, licence expiry, modules,
 * logo path and a debug flag. Each property forwards to a protected virtual Get or Set method, so
 * a derived class supplies real values by overriding those methods. The defaults here are fixed:
 * empty strings, zero counts, constant flags, a 30-day demo, and an expiry date ten years from
 * today. Every virtual setter in this class discards its value. The constructor sets the debug
 * flag once from the command line. Four single-handler events let a host show demo or licence
 * dialogs, and the protected Do... methods raise them only when a handler is attached.
 */
namespace CustomerInfoUnit {
    [Borland.Delphi.TUnitName("CustomerInfoUnit")]
    public partial class TCustomerInfo {
        /// <summary>
        /// Set only by the constructor from the command-line scan, and read back through GetDebug
        /// and DebugActive.
        /// </summary>
        private bool FDebug;
        /// <summary>
        /// Each of the four handler fields holds at most one delegate. The event add accessors
        /// overwrite the field rather than combine delegates, and the Do... methods invoke it only
        /// when it is non-null.
        /// </summary>
        private TOnShowDemoDialog FOnShowDemoDialog;
        private TOnShowDemoEndedDialog FOnShowDemoEndedDialog;
        private TOnShowLicenseExpiredDialog FOnShowLicenseExpiredDialog;
        private TOnShowLicenseExpiredExceptionDialog FOnShowLicenseExpiredExceptionDialog;
        /// <summary>
        /// The null-conditional call makes each raising helper a no-op when no handler is attached.
        /// </summary>
        protected internal void DoShowDemoEndedDialog() => FOnShowDemoEndedDialog?.Invoke();
        /// <summary>
        /// The three dated raisers pass DaysLeft through unchanged as a TDateTime, even though its
        /// name suggests a count.
        /// </summary>
        protected internal void DoShowDemoDialog([Borland.Delphi.TDate] Borland.Delphi.TDateTime DaysLeft) => FOnShowDemoDialog?.Invoke(DaysLeft);
        protected internal void DoShowLicenseExpiredDialog([Borland.Delphi.TDate] Borland.Delphi.TDateTime DaysLeft) => FOnShowLicenseExpiredDialog?.Invoke(DaysLeft);
        protected internal void DoShowLicenseExpiredExceptionDialog([Borland.Delphi.TDate] Borland.Delphi.TDateTime DaysLeft) => FOnShowLicenseExpiredExceptionDialog?.Invoke(DaysLeft);
        /// <summary>
        /// Sends Str to the Windows debug output channel through OutputDebugString, where an
        /// attached debugger or debug-output viewer can read it.
        /// </summary>
        protected internal void ToDebugString(string Str) => Borland.Vcl.Units.Windows.OutputDebugString(Str);
        /// <summary>
        /// Applies a reversible per-character shift. Each character's low byte moves by 90 plus the
        /// position offset i % (i / 7 + 2), using the 1-based position i. The shift is added when
        /// Encode is true and subtracted otherwise. The offset depends only on position, and the
        /// byte cast wraps modulo 256, so decoding the output of encoding restores the input as
        /// long as every input character fits in one byte. Higher characters keep only their low
        /// byte.
        /// </summary>
        protected internal string Transform([System.Runtime.InteropServices.In] string Strg, bool Encode) {
            int i;
            byte n;
            int s;
            string result = "";
            // A null input is treated as length 0, so the loop is skipped and the empty string is
            // returned.
            s = Strg?.Length ?? 0;
            for (i = 1; i <= s; i++) {
                // Strg is indexed from 0 while i runs from 1, hence i - 1. The cast keeps only the
                // low 8 bits of the character.
                n = (byte)Strg[i - 1];
                if (Encode) {
                    // Worked example: i = 1 gives 1 % (0 + 2) = 1, a shift of 91. i = 8 gives 8 %
                    // (1 + 2) = 2, a shift of 92. So 'A' (65) at position 1 becomes byte 156. Sums
                    // past 255 wrap: 200 + 91 = 291 becomes 35.
                    n = (byte)(n + 90 + i % ((i / 7) + 2));
                } else {
                    // Subtracts the same offset and wraps below 0 back into 0..255. For example,
                    // 35 - 91 = -56 becomes 200, which undoes the wrap shown above.
                    n = (byte)(n - 90 - i % ((i / 7) + 2));
                }

                // Appends whatever __n52585a4b315c98648166f32b yields for the shifted byte taken
                // as a char. There is one concatenation per input character, and each builds a new
                // string.
                result = result + Borland.Delphi.Units.System.__n52585a4b315c98648166f32b((char)n);
            }

            return result;
        }
        /// <summary>
        /// True only when __n5c13c701d68c16d38d30a747, applied to Name and the literal, returns 0.
        /// Name comes from virtual GetName, so an override of GetName also decides this flag.
        /// </summary>
        protected internal virtual bool GetASPActive() => Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(Name, "ASP Application") == 0;
        protected internal virtual bool GetDebug() => FDebug;
        /// <summary>
        /// Demo mode is tied to the ID. The ID is trimmed before being compared with "0" by the
        /// same helper, so overriding GetID also changes DemoActive.
        /// </summary>
        protected internal virtual bool GetDemoActive() => Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(Borland.Vcl.Units.SysUtils.Trim(ID), "0") == 0;
        /// <summary>
        /// Fixed demo defaults for derived classes to override. Here a demo may save, print and
        /// cut/paste, has a 30-day time limit, and leaves all-modules off.
        /// </summary>
        protected internal virtual bool GetDemoAllModulesOn() => false;
        protected internal virtual bool GetDemoEnableCutPasteInWp() => true;
        protected internal virtual bool GetDemoEnablePrintout() => true;
        protected internal virtual bool GetDemoOkToSave() => true;
        protected internal virtual int GetDemoNumberOfDays() => 30;
        protected internal virtual bool GetDemoTimeLimit() => true;
        /// <summary>
        /// Identity and info values default to empty, and GetInfo ignores Index.
        /// </summary>
        protected internal virtual string GetID() => "";
        protected internal virtual string GetInfo(int Index) => "";
        /// <summary>
        /// The logo location defaults to the program path of the TMEPGlobal singleton, read anew on
        /// each call. SetLogoPath does not change it in this class.
        /// </summary>
        [return: Borland.Vcl.TFileName] protected internal virtual string GetLogoPath() => RenmeDex.TMEPGlobal.GetInstance().ProgramPath;
        protected internal virtual string GetName() => "";
        protected internal virtual bool GetNetWorkActive() => false;
        protected internal virtual bool GetPasswordActive() => false;
        /// <summary>
        /// Every virtual setter in this class has an empty body. Writing ID, Info, LogoPath, Name,
        /// PasswordActive, ExtendedExpireDays or DaysWithLicenseEndingMessage therefore has no
        /// effect unless the matching Set method is overridden.
        /// </summary>
        protected internal virtual void SetID([System.Runtime.InteropServices.In] string Value) {
        }

        protected internal virtual void SetInfo(int Index, [System.Runtime.InteropServices.In] string Value) {
        }

        protected internal virtual void SetLogoPath([System.Runtime.InteropServices.In] [Borland.Vcl.TFileName] string Value) {
        }

        protected internal virtual void SetName([System.Runtime.InteropServices.In] string Value) {
        }

        protected internal virtual void SetPasswordActive([System.Runtime.InteropServices.In] bool Value) {
        }

        /// <summary>
        /// Recomputed on every call as today plus ten years, so here the date always lies ten years
        /// ahead of the current day.
        /// </summary>
        [return: Borland.Delphi.TDate] protected internal virtual Borland.Delphi.TDateTime GetLicenceExpirationDate() => Borland.Vcl.Units.DateUtils.IncYear(Borland.Vcl.Units.DateUtils.Today(), 10);
        protected internal virtual int GetExceptionPeriodDays() => 0;
        protected internal virtual int GetValidExceptionPeriodLength() => 0;
        /// <summary>
        /// Returns the zero TDateTime, in line with the zero day counts of the two methods above.
        /// </summary>
        [return: Borland.Delphi.TDate] protected internal virtual Borland.Delphi.TDateTime GetExceptionPeriodStartDate() => (Borland.Delphi.TDateTime)0;
        protected internal virtual int GetModulesCount() => 0;
        /// <summary>
        /// With the defaults, ModulesCount is 0 and GetModule returns null for any Index.
        /// </summary>
        protected internal virtual object GetModule(int Index) => null;
        protected internal virtual int GetExtendedExpireDays() => 0;
        protected internal virtual void SetExtendedExpireDays([System.Runtime.InteropServices.In] int Value) {
        }

        protected internal virtual int GetDaysWithLicenseEndingMessage() => 0;
        protected internal virtual void SetDaysWithLicenseEndingMessage([System.Runtime.InteropServices.In] int Value) {
        }

        protected internal virtual bool GetLMCanBeLaunchedFromApp() => true;
        /// <summary>
        /// Scans command-line arguments 1 through ParamCount for "/debug", compared without regard
        /// to case. Once it is found, the !FDebug guard skips the text comparison for the remaining
        /// arguments. With no arguments the loop does not run, and debug stays off.
        /// </summary>
        public TCustomerInfo() {
            FDebug = false;
            for (int Index = 1; Index <= Borland.Delphi.Units.System.ParamCount(); Index++) {
                if (!FDebug && Borland.Vcl.Units.SysUtils.AnsiSameText("/debug", Borland.Delphi.Units.System.ParamStr(Index))) {
                    FDebug = true;
                }
            }
        }

        /// <summary>
        /// Empty here: Params is ignored unless a derived class overrides this method.
        /// </summary>
        public virtual void LaunchLicenseManager(string Params) {
        }

        /// <summary>
        /// Each public property calls its virtual Get method, and its Set method where one exists.
        /// Reads and writes therefore follow any override, and the properties hold no state of
        /// their own.
        /// </summary>
        [System.ComponentModel.Browsable(false)] public string ID {
            get {
                string result = GetID();
                return result;
            }

            [param: System.Runtime.InteropServices.In]
            set => SetID(value);
        }

        [System.ComponentModel.Browsable(false)] public string Name {
            get {
                string result = GetName();
                return result;
            }

            [param: System.Runtime.InteropServices.In]
            set => SetName(value);
        }

        /// <summary>
        /// IndexerName exposes this indexer as Info. Index is passed to GetInfo and SetInfo without
        /// any range check.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Info")]
        [System.ComponentModel.Browsable(false)] public string this[int Index] {
            get {
                string result = GetInfo(Index);
                return result;
            }

            [param: System.Runtime.InteropServices.In]
            set => SetInfo(Index, value);
        }

        /// <summary>
        /// Read-only view of the /debug scan done once in the constructor.
        /// </summary>
        [System.ComponentModel.Browsable(false)] public bool DebugActive {
            get {
                bool result = GetDebug();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public bool ASPActive {
            get {
                bool result = GetASPActive();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public bool DemoActive {
            get {
                bool result = GetDemoActive();
                return result;
            }
        }

        [Borland.Delphi.TDate]
        [System.ComponentModel.Browsable(false)] public Borland.Delphi.TDateTime LicenceExpirationDate {
            [return: Borland.Delphi.TDate] get {
                Borland.Delphi.TDateTime result = GetLicenceExpirationDate();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public bool LMCanBeLaunchedFromApp {
            get {
                bool result = GetLMCanBeLaunchedFromApp();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public int ExtendedExpireDays {
            get {
                int result = GetExtendedExpireDays();
                return result;
            }

            [param: System.Runtime.InteropServices.In]
            set => SetExtendedExpireDays(value);
        }

        [System.ComponentModel.Browsable(false)] public int DaysWithLicenseEndingMessage {
            get {
                int result = GetDaysWithLicenseEndingMessage();
                return result;
            }

            [param: System.Runtime.InteropServices.In]
            set => SetDaysWithLicenseEndingMessage(value);
        }

        /// <summary>
        /// Indexed accessor for modules, written as a SpecialName method because a second int
        /// indexer beside Info would clash in C#. Index goes to GetModule without a range check.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public object get_Modules(int Index) {
            object result = GetModule(Index);
            return result;
        }

        [System.ComponentModel.Browsable(false)] public int ModulesCount {
            get {
                int result = GetModulesCount();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public int ExceptionPeriodDays {
            get {
                int result = GetExceptionPeriodDays();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public int ValidExceptionPeriodLength {
            get {
                int result = GetValidExceptionPeriodLength();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)]
        [Borland.Delphi.TDate] public Borland.Delphi.TDateTime ExceptionPeriodStartDate {
            [return: Borland.Delphi.TDate] get {
                Borland.Delphi.TDateTime result = GetExceptionPeriodStartDate();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public bool NetWorkActive {
            get {
                bool result = GetNetWorkActive();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public bool PasswordActive {
            get {
                bool result = GetPasswordActive();
                return result;
            }

            [param: System.Runtime.InteropServices.In]
            set => SetPasswordActive(value);
        }

        [Borland.Vcl.TFileName]
        [System.ComponentModel.Browsable(false)] public string LogoPath {
            [return: Borland.Vcl.TFileName]
            get {
                string result = GetLogoPath();
                return result;
            }

            [param: System.Runtime.InteropServices.In]
            [param: Borland.Vcl.TFileName]
            set => SetLogoPath(value);
        }

        /// <summary>
        /// Both overloads report every add-on as inactive here, whatever argument is passed.
        /// </summary>
        public virtual bool AddOnActive(int aAddOnInfo) {
            bool result = false;
            return result;
        }

        public virtual bool AddOnActive(string aAddOnInfo) {
            bool result = false;
            return result;
        }

        [System.ComponentModel.Browsable(false)] public bool DemoAllModulesOn {
            get {
                bool result = GetDemoAllModulesOn();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public bool DemoOkToSave {
            get {
                bool result = GetDemoOkToSave();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public bool DemoEnableCutPasteInWp {
            get {
                bool result = GetDemoEnableCutPasteInWp();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public bool DemoEnablePrintout {
            get {
                bool result = GetDemoEnablePrintout();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public int DemoNumberOfDays {
            get {
                int result = GetDemoNumberOfDays();
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)] public bool DemoTimeLimit {
            get {
                bool result = GetDemoTimeLimit();
                return result;
            }
        }

        /// <summary>
        /// The handler get and set methods are marked Synchronized, so they lock on the instance
        /// and serialise with the event accessors. The Do... raisers are not synchronized and read
        /// the fields directly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TOnShowDemoEndedDialog get_OnShowDemoEndedDialog() {
            TOnShowDemoEndedDialog result = FOnShowDemoEndedDialog;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnShowDemoEndedDialog(TOnShowDemoEndedDialog Value) => FOnShowDemoEndedDialog = Value;
        /// <summary>
        /// Single-subscriber event: adding replaces any existing handler. Removing clears the field
        /// only when the given delegate equals the current one, so removing a handler that has
        /// since been replaced does nothing.
        /// </summary>
        [System.ComponentModel.Browsable(false)] public event TOnShowDemoEndedDialog OnShowDemoEndedDialog {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add => set_OnShowDemoEndedDialog(value);
            remove {
                if (FOnShowDemoEndedDialog == value) {
                    set_OnShowDemoEndedDialog(null);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TOnShowDemoDialog get_OnShowDemoDialog() {
            TOnShowDemoDialog result = FOnShowDemoDialog;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnShowDemoDialog(TOnShowDemoDialog Value) => FOnShowDemoDialog = Value;
        /// <summary>
        /// Same rule as OnShowDemoEndedDialog: add replaces the handler, and remove clears it only
        /// on an exact match.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public event TOnShowDemoDialog OnShowDemoDialog {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add => set_OnShowDemoDialog(value);
            remove {
                if (FOnShowDemoDialog == value) {
                    set_OnShowDemoDialog(null);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TOnShowLicenseExpiredDialog get_OnShowLicenseExpiredDialog() {
            TOnShowLicenseExpiredDialog result = FOnShowLicenseExpiredDialog;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnShowLicenseExpiredDialog(TOnShowLicenseExpiredDialog Value) =>
            FOnShowLicenseExpiredDialog = Value;

        /// <summary>
        /// Same replace-on-add and clear-on-matching-remove rule as the two events above.
        /// </summary>
        [System.ComponentModel.Browsable(false)] public event TOnShowLicenseExpiredDialog OnShowLicenseExpiredDialog {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add => set_OnShowLicenseExpiredDialog(value);
            remove {
                if (FOnShowLicenseExpiredDialog == value) {
                    set_OnShowLicenseExpiredDialog(null);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TOnShowLicenseExpiredExceptionDialog get_OnShowLicenseExpiredExceptionDialog() {
            TOnShowLicenseExpiredExceptionDialog result = FOnShowLicenseExpiredExceptionDialog;
            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnShowLicenseExpiredExceptionDialog(TOnShowLicenseExpiredExceptionDialog Value) =>
            FOnShowLicenseExpiredExceptionDialog = Value;

        /// <summary>
        /// Same single-handler rule, applied to the licence-expired exception dialog handler.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public event TOnShowLicenseExpiredExceptionDialog OnShowLicenseExpiredExceptionDialog {
            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add => set_OnShowLicenseExpiredExceptionDialog(value);
            remove {
                if (FOnShowLicenseExpiredExceptionDialog == value) {
                    set_OnShowLicenseExpiredExceptionDialog(null);
                }
            }
        }

        /// <summary>
        /// These object-style helpers delegate to Borland.Delphi.TObjectHelper. The static ones
        /// receive MetaTCustomerInfo as Self and cast it to __na21253d601aa31a4612b438b.
        /// </summary>
        public void Free() => Borland.Delphi.TObjectHelper.Free(this);
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
        public Borland.Delphi.__na21253d601aa31a4612b438b ClassType() => Borland.Delphi.TObjectHelper.ClassType(this);

        [Borland.Delphi.TMethod(4u)]
        public static string ClassName(TCustomerInfo.MetaTCustomerInfo Self) =>
            Borland.Delphi.TObjectHelper.ClassName((Borland.Delphi.__na21253d601aa31a4612b438b)Self);

        [Borland.Delphi.TMethod(4u)]
        public static bool ClassNameIs(TCustomerInfo.MetaTCustomerInfo Self, [System.Runtime.InteropServices.In] string Name) =>
            Borland.Delphi.TObjectHelper.ClassNameIs((Borland.Delphi.__na21253d601aa31a4612b438b)Self, Name);

        [Borland.Delphi.TMethod(4u)]
        [return: Borland.Delphi.TAliasType(typeof(Borland.Delphi.__na21253d601aa31a4612b438b))]
        public static Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(TCustomerInfo.MetaTCustomerInfo Self) =>
            Borland.Delphi.TObjectHelper.ClassParent((Borland.Delphi.__na21253d601aa31a4612b438b)Self);

        [Borland.Delphi.TMethod(4u)]
        public static System.Type ClassInfo(TCustomerInfo.MetaTCustomerInfo Self) =>
            Borland.Delphi.TObjectHelper.ClassInfo((Borland.Delphi.__na21253d601aa31a4612b438b)Self);

        [Borland.Delphi.TMethod(4u)]
        public static bool InheritsFrom(TCustomerInfo.MetaTCustomerInfo Self, Borland.Delphi.__na21253d601aa31a4612b438b AClass) =>
            Borland.Delphi.TObjectHelper.InheritsFrom((Borland.Delphi.__na21253d601aa31a4612b438b)Self, AClass);

        [Borland.Delphi.TMethod(4u)]
        public static System.Reflection.MemberInfo MethodAddress(TCustomerInfo.MetaTCustomerInfo Self,
                                                                 [System.Runtime.InteropServices.In] string AName) =>
            Borland.Delphi.TObjectHelper.MethodAddress((Borland.Delphi.__na21253d601aa31a4612b438b)Self, AName);

        [Borland.Delphi.TMethod(4u)]
        public static string MethodName(TCustomerInfo.MetaTCustomerInfo Self, System.Reflection.MemberInfo ACode) =>
            Borland.Delphi.TObjectHelper.MethodName((Borland.Delphi.__na21253d601aa31a4612b438b)Self, ACode);

        public object FieldAddress([System.Runtime.InteropServices.In] string AName) => Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
        public void Dispatch(ref object Message) => Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        /// <summary>
        /// Forces the type initializer of CustomerInfoUnit.Units.CustomerInfoUnit to run before
        /// this class is first used. RunClassConstructor does nothing if it has already run.
        /// </summary>
        static TCustomerInfo() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CustomerInfoUnit.Units.CustomerInfoUnit).TypeHandle);
        }
    }
}
