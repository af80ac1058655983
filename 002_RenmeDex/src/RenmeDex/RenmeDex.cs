/*
 * Provides small application-wide helpers: a studio-mode flag, two static builders that turn a
 * string into a record holding a byte array, and a holder that creates one TMEPGlobal the first
 * time it is requested. GetApplicationId and GetVersion follow identical steps and differ only in
 * the array length and the count they pass on. The class-level query methods in every class
 * forward Self to TObjectHelper. Each class's static constructor runs the RenmeDex unit type's
 * class constructor.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace RenmeDex
{
    [TUnitName("RenmeDex")]
    public partial class TMEPApplication
    {
        /// <summary>
        /// Static, so a single value is shared by the whole process rather than stored per
        /// TMEPApplication. It reads false, the bool default, until SetIsStudioApp runs.
        /// </summary>
        internal static bool FIsStudioApp;

        public static bool IsStudioApp()
        {
            bool result = FIsStudioApp;
            return result;
        }

        /// <summary>
        /// Overwrites the flag without any check, so the last call wins. For example,
        /// SetIsStudioApp(true) followed by SetIsStudioApp(false) leaves IsStudioApp() returning
        /// false.
        /// </summary>
        public static void SetIsStudioApp(bool IsStudioApp)
        {
            FIsStudioApp = IsStudioApp;
        }

        public new void Free()
        {
            TObjectHelper.Free(this);
        }

        public new TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        /// <summary>
        /// Each static class-level query takes Self as its first argument and passes it unchanged
        /// to the TObjectHelper function of the same name.
        /// </summary>
        [TMethod(4u)]
        public static new string ClassName(TMEPApplication.ah Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static new bool ClassNameIs(TMEPApplication.ah Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        public static new TClass ClassParent(TMEPApplication.ah Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static new Type ClassInfo(TMEPApplication.ah Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static new bool InheritsFrom(TMEPApplication.ah Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static new System.Reflection.MemberInfo MethodAddress(TMEPApplication.ah Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static new string MethodName(TMEPApplication.ah Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public new object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public new void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// This ensures the RenmeDex unit is initialized before this class's static flag is
        /// read or written.
        /// </summary>
        static TMEPApplication()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RenmeDex.Units.RenmeDex).TypeHandle);
        }

        public TMEPApplication()
        {
        }
    }

    [TUnitName("RenmeDex")]
    public partial class TMEPApplicationIdHelper
    {
        /// <summary>
        /// TMEPApplicationId must be a struct, since its Data field is assigned before the local
        /// result as a whole. Data starts as a new 3-byte array.
        /// </summary>
        public static TMEPApplicationId GetApplicationId(string IdStr)
        {
            TMEPApplicationId result;
            result.Data = new byte[3];
            // n is a ref alias of result.Data. Whatever the routine below does to n, whether it
            // fills the array or assigns a new one, ends up in the returned struct.
            ref byte[] n = ref result.Data;
            // A 256-byte scratch buffer. It goes by ref, together with IdStr and the bound 255, to
            // the first routine, and is then passed to the second routine with the count 2.
            byte[] i = new byte[256];
            Borland.Delphi.Units.System.__nf957b88e6f47dace8bdf982e(ref i, 255, IdStr);
            Borland.Delphi.Units.System.__n11de0bb93e63e39de11bec31(ref n, i, 2);
            // The struct is returned by value, but Data is an array reference, so the returned
            // copy and any later copy of it share the same bytes.
            return result;
        }

        public new void Free()
        {
            TObjectHelper.Free(this);
        }

        public new TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4u)]
        public static new string ClassName(TMEPApplicationIdHelper.ai Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static new bool ClassNameIs(TMEPApplicationIdHelper.ai Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        public static new TClass ClassParent(TMEPApplicationIdHelper.ai Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static new Type ClassInfo(TMEPApplicationIdHelper.ai Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static new bool InheritsFrom(TMEPApplicationIdHelper.ai Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static new System.Reflection.MemberInfo MethodAddress(TMEPApplicationIdHelper.ai Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static new string MethodName(TMEPApplicationIdHelper.ai Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public new object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public new void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Runs the RenmeDex unit's class constructor, so the unit is set up even when
        /// GetApplicationId is the first RenmeDex member called.
        /// </summary>
        static TMEPApplicationIdHelper()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RenmeDex.Units.RenmeDex).TypeHandle);
        }

        public TMEPApplicationIdHelper()
        {
        }
    }

    [TUnitName("RenmeDex")]
    public partial class TMEPVersionHelper
    {
        /// <summary>
        /// Follows the same steps as GetApplicationId, with a 7-byte Data array and the count 6 in
        /// place of 3 and 2. Here too n aliases result.Data, so the second routine's output lands
        /// in the returned struct.
        /// </summary>
        public static TMEPVersion GetVersion(string VersionStr)
        {
            TMEPVersion result;
            result.Data = new byte[7];
            ref byte[] n = ref result.Data;
            byte[] i = new byte[256];
            Borland.Delphi.Units.System.__nf957b88e6f47dace8bdf982e(ref i, 255, VersionStr);
            Borland.Delphi.Units.System.__n11de0bb93e63e39de11bec31(ref n, i, 6);
            return result;
        }

        public new void Free()
        {
            TObjectHelper.Free(this);
        }

        public new TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4u)]
        public static new string ClassName(TMEPVersionHelper.aj Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static new bool ClassNameIs(TMEPVersionHelper.aj Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        public static new TClass ClassParent(TMEPVersionHelper.aj Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static new Type ClassInfo(TMEPVersionHelper.aj Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static new bool InheritsFrom(TMEPVersionHelper.aj Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static new System.Reflection.MemberInfo MethodAddress(TMEPVersionHelper.aj Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static new string MethodName(TMEPVersionHelper.aj Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public new object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public new void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Performs the same unit initialization as the other helpers, so GetVersion can safely be
        /// the first RenmeDex member used.
        /// </summary>
        static TMEPVersionHelper()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RenmeDex.Units.RenmeDex).TypeHandle);
        }

        public TMEPVersionHelper()
        {
        }
    }

    [TUnitName("RenmeDex")]
    public partial class TCyveviaGlobalSingelton : IMEPGlobal
    {
        /// <summary>
        /// Created lazily by GetInstance and then reused. The field belongs to each instance, so
        /// two TCyveviaGlobalSingelton objects each hold their own TMEPGlobal.
        /// </summary>
        internal TMEPGlobal FMEPGlobal;

        /// <summary>
        /// aStorageUnit is never read. The first call on a holder creates the TMEPGlobal, and every
        /// later call on that holder returns the same object, whatever argument is passed.
        /// </summary>
        public TMEPGlobal GetInstance(object aStorageUnit)
        {
            if (FMEPGlobal == null)
            {
                FMEPGlobal = new TMEPGlobal();
            }
            TMEPGlobal result = FMEPGlobal;
            return result;
        }

        /// <summary>
        /// Passing null has no effect because the overload above ignores its argument. Both
        /// overloads therefore return the one cached instance of this holder.
        /// </summary>
        public TMEPGlobal GetInstance()
        {
            TMEPGlobal result = GetInstance(null);
            return result;
        }

        public new void Free()
        {
            TObjectHelper.Free(this);
        }

        public new TClass ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(4u)]
        public static new string ClassName(TCyveviaGlobalSingelton.al Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static new bool ClassNameIs(TCyveviaGlobalSingelton.al Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        public static new TClass ClassParent(TCyveviaGlobalSingelton.al Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static new Type ClassInfo(TCyveviaGlobalSingelton.al Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static new bool InheritsFrom(TCyveviaGlobalSingelton.al Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static new System.Reflection.MemberInfo MethodAddress(TCyveviaGlobalSingelton.al Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static new string MethodName(TCyveviaGlobalSingelton.al Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public new object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public new void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Runs the RenmeDex unit's class constructor before this holder's members are used,
        /// matching the other classes in the unit.
        /// </summary>
        static TCyveviaGlobalSingelton()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RenmeDex.Units.RenmeDex).TypeHandle);
        }

        public TCyveviaGlobalSingelton()
        {
        }
    }
}
