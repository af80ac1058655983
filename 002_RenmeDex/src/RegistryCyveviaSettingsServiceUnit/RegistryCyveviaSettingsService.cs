/*
 * Gives registry access through ICyveviaSettingsService by passing each call to one TRegistry that
 * a service instance creates in its constructor and frees on Dispose.
 * TRegistryCyveviaSettingsServiceFactory builds a new service on every request, so each caller has
 * its own TRegistry and its own open-key position. Within one service, all value reads, writes,
 * deletes and listings go to that same TRegistry. They therefore act on whatever key OpenKey last
 * opened, so the usual order is OpenKey, then reads or writes, then CloseKey. Both classes run the
 * unit type's class constructor before their own first use.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using ISettingsServiceFactoryUnit;
using ISettingsServiceUnit;

namespace RegistryCyveviaSettingsServiceUnit
{
    [TUnitName("RegistryCyveviaSettingsServiceUnit")]
    public partial class TRegistryCyveviaSettingsService : ICyveviaSettingsService, IDisposable
    {
        /// <summary>
        /// The only registry object this service uses, and it is owned by the service. It is
        /// created in the constructor and used by every forwarding method, so no method may be
        /// called after Dispose has freed it.
        /// </summary>
        internal TRegistry FRegistry;
        /// <summary>
        /// Set by the first Dispose, so later Dispose calls skip FRegistry.Free and the registry
        /// object is released only once.
        /// </summary>
        protected internal bool Disposed_;

        public TRegistryCyveviaSettingsService()
        {
            FRegistry = new TRegistry();
        }

        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                FRegistry.Free();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Makes Key the current key of the shared TRegistry, and every later value call works
        /// under it. With CanCreate false, a missing key is not created and the false result
        /// reports that no key was opened.
        /// </summary>
        public bool OpenKey(string Key, bool CanCreate)
        {
            bool result = FRegistry.OpenKey(Key, CanCreate);
            return result;
        }

        /// <summary>
        /// Despite the parameter name, the string is looked up as a value name under the currently
        /// open key, not as a subkey.
        /// </summary>
        public bool ValueExists(string Key)
        {
            bool result = FRegistry.ValueExists(Key);
            return result;
        }

        /// <summary>
        /// Removes one named value from the open key. Subkeys are removed with DeleteKey instead.
        /// </summary>
        public bool DeleteValue(string Value)
        {
            bool result = FRegistry.DeleteValue(Value);
            return result;
        }

        public bool DeleteKey(string Key)
        {
            bool result = FRegistry.DeleteKey(Key);
            return result;
        }

        /// <summary>
        /// Fills a list that the caller creates and owns with the value names found under the open
        /// key.
        /// </summary>
        public void GetValueNames(TStrings Strings)
        {
            FRegistry.GetValueNames(Strings);
        }

        public void CloseKey()
        {
            FRegistry.CloseKey();
        }

        /// <summary>
        /// Each typed Read method takes a value name under the open key and returns the TRegistry
        /// result unchanged. Each pairs with the Write method of the same type, which stores under
        /// the same naming.
        /// </summary>
        public bool ReadBool(string Key)
        {
            bool result = FRegistry.ReadBool(Key);
            return result;
        }

        public void WriteBool(string Name, bool Value)
        {
            FRegistry.WriteBool(Name, Value);
        }

        public double ReadFloat(string Key)
        {
            double result = FRegistry.ReadFloat(Key);
            return result;
        }

        public void WriteFloat(string Name, double Value)
        {
            FRegistry.WriteFloat(Name, Value);
        }

        public int ReadInteger(string Key)
        {
            int result = FRegistry.ReadInteger(Key);
            return result;
        }

        public void WriteInteger(string Name, int Value)
        {
            FRegistry.WriteInteger(Name, Value);
        }

        public string ReadString(string Key)
        {
            string result = FRegistry.ReadString(Key);
            return result;
        }

        public void WriteString(string Name, string Value)
        {
            FRegistry.WriteString(Name, Value);
        }

        /// <summary>
        /// Returns Key exactly as given, without touching the registry or adding any path. For
        /// example, GetKey("A\\B") returns "A\\B".
        /// </summary>
        public string GetKey(string Key)
        {
            string result = Key;
            return result;
        }

        /// <summary>
        /// Lists the subkey names of the currently open key into Strings. It is the key-level
        /// counterpart of GetValueNames.
        /// </summary>
        public void GetKeyNames(TStrings Strings)
        {
            FRegistry.GetKeyNames(Strings);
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
        public static new string ClassName(TRegistryCyveviaSettingsService.v Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static new bool ClassNameIs(TRegistryCyveviaSettingsService.v Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        public static new TClass ClassParent(TRegistryCyveviaSettingsService.v Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static new Type ClassInfo(TRegistryCyveviaSettingsService.v Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static new bool InheritsFrom(TRegistryCyveviaSettingsService.v Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static new System.Reflection.MemberInfo MethodAddress(TRegistryCyveviaSettingsService.v Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static new string MethodName(TRegistryCyveviaSettingsService.v Self, System.Reflection.MemberInfo ACode)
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
        /// Runs the unit type's class constructor, unless it has already run, before any member of
        /// this class is used. This ensures unit-level setup is in place first.
        /// </summary>
        static TRegistryCyveviaSettingsService()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RegistryCyveviaSettingsServiceUnit.Units.RegistryCyveviaSettingsServiceUnit).TypeHandle);
        }
    }

    [TUnitName("RegistryCyveviaSettingsServiceUnit")]
    public partial class TRegistryCyveviaSettingsServiceFactory : ICyveviaSettingsServiceFactory
    {
        /// <summary>
        /// Every call builds a new service, and with it a new TRegistry. The factory keeps no
        /// reference, so the caller owns the result and must Dispose it to free that registry
        /// object.
        /// </summary>
        public ICyveviaSettingsService CreateSettingsService()
        {
            ICyveviaSettingsService result = new TRegistryCyveviaSettingsService();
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
        public static new string ClassName(TRegistryCyveviaSettingsServiceFactory.w Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4u)]
        public static new bool ClassNameIs(TRegistryCyveviaSettingsServiceFactory.w Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4u)]
        public static new TClass ClassParent(TRegistryCyveviaSettingsServiceFactory.w Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4u)]
        public static new Type ClassInfo(TRegistryCyveviaSettingsServiceFactory.w Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4u)]
        public static new bool InheritsFrom(TRegistryCyveviaSettingsServiceFactory.w Self, TClass AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4u)]
        public static new System.Reflection.MemberInfo MethodAddress(TRegistryCyveviaSettingsServiceFactory.w Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4u)]
        public static new string MethodName(TRegistryCyveviaSettingsServiceFactory.w Self, System.Reflection.MemberInfo ACode)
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
        /// Performs the same unit initialization as the service class, so either class can be the
        /// first one touched.
        /// </summary>
        static TRegistryCyveviaSettingsServiceFactory()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(RegistryCyveviaSettingsServiceUnit.Units.RegistryCyveviaSettingsServiceUnit).TypeHandle);
        }

        public TRegistryCyveviaSettingsServiceFactory()
        {
        }
    }
}
