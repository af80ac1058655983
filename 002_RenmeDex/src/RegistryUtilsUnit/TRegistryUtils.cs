/*
 * Static helpers that read and write one string or integer value under a registry key. Each call
 * creates its own TRegistry and frees it before returning, so no state is shared between calls.
 * Root selects the hive handle, KeyName the subkey path and ValueName the value inside it. Reads
 * fall back to the caller's Default when the key or the value is absent. Writes create a missing
 * key and report success as a bool. All four methods drop exceptions unless RaiseException is
 * true, in which case the same exception is rethrown after the registry object has been freed.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace RegistryUtilsUnit
{
    [TUnitName("RegistryUtilsUnit")]
    public class TRegistryUtils
    {
        /// <summary>
        /// Read a string from the registry.
        /// Any exceptions are simply eaten, to prevent problems with registry access being restricted.
        /// </summary>
        public static string ReadString(
            [In, THandle] IntPtr Root,
            [In] string KeyName,
            [In] string ValueName,
            [In] string Default,
            [In, DefaultParameterValue(false)] bool RaiseException)
        {
            Borland.Vcl.TRegistry Registry;
            string Result = default(string);

            try
            {
                // Default is assigned first, so a failure in any later call leaves the caller's
                // fallback as the result; Result changes again only when the read itself returns.
                Result = Default;
                // KEY_READ requests read access only, which is all this method needs since it
                // never writes.
                Registry = new TRegistry(Windows.KEY_READ);
                try
                {
                    // RootKey has to be set before OpenKey, because OpenKey resolves KeyName
                    // relative to it.
                    Registry.RootKey = Root;
                    // Passing false to OpenKey keeps a missing key from being created. A missing
                    // key and a missing value both end here with Default as the result and no
                    // exception.
                    if (Registry.OpenKey(KeyName, false) && Registry.ValueExists(ValueName))
                    {
                        Result = Registry.ReadString(ValueName);
                    }
                }
                finally
                {
                    // Free sits in the finally, so the registry object is released before the
                    // outer catch decides whether to rethrow.
                    Registry.Free();
                }
            }
            catch (Exception __exception)
            {
                object E = ((__exception as RuntimeWrappedException) != null ? (__exception as RuntimeWrappedException).WrappedException : __exception);
                // With RaiseException false the exception is dropped and the caller gets Default;
                // throw; rethrows the same exception object with its stack trace intact.
                if (RaiseException)
                {
                    throw;
                }
            }

            return Result;
        }

        /// <summary>
        /// Read an integer from the registry.
        /// Any exceptions are simply eaten, to prevent problems with registry access being restricted.
        /// </summary>
        public static int ReadInteger(
            [In, THandle] IntPtr Root,
            [In] string KeyName,
            [In] string ValueName,
            int Default,
            [In, DefaultParameterValue(false)] bool RaiseException)
        {
            Borland.Vcl.TRegistry Registry;
            // Default is set before the try, so every path that does not reach a successful
            // ReadInteger returns it.
            int Result = Default;

            try
            {
                Registry = new TRegistry(Windows.KEY_READ);
                try
                {
                    Registry.RootKey = Root;
                    // Same lookup rule as ReadString: the key is opened without being created, and
                    // a missing value leaves Default in place.
                    if (Registry.OpenKey(KeyName, false) && Registry.ValueExists(ValueName))
                    {
                        Result = Registry.ReadInteger(ValueName);
                    }
                }
                finally
                {
                    Registry.Free();
                }
            }
            catch (Exception __exception)
            {
                object E = ((__exception as RuntimeWrappedException) != null ? (__exception as RuntimeWrappedException).WrappedException : __exception);
                if (RaiseException)
                {
                    throw;
                }
            }

            return Result;
        }

        /// <summary>
        /// Write a string to the registry.
        /// </summary>
        public static bool WriteString(
            [In, THandle] IntPtr Root,
            [In] string KeyName,
            [In] string ValueName,
            [In] string Value,
            [In, DefaultParameterValue(false)] bool RaiseException)
        {
            Borland.Vcl.TRegistry Registry;
            bool Result = false;

            // Failures are swallowed unless RaiseException is set, and the method then returns
            // false; Registry is freed in either case.
            try
            {
                // Built without the KEY_READ argument the readers pass, because this handle must
                // be able to write.
                Registry = new TRegistry();
                try
                {
                    Registry.RootKey = Root;
                    // true makes OpenKey create KeyName when it does not exist, so writing to a
                    // new path succeeds. A false return leaves Result false without raising.
                    if (Registry.OpenKey(KeyName, true))
                    {
                        Registry.WriteString(ValueName, Value);
                        Registry.CloseKey();
                        // Result becomes true only after WriteString and CloseKey have both
                        // returned; an exception from either leaves it false.
                        Result = true;
                    }
                }
                finally
                {
                    Registry.Free();
                }
            }
            catch (Exception __exception)
            {
                if (RaiseException)
                {
                    throw;
                }
            }

            return Result;
        }

        /// <summary>
        /// Write an integer to the registry.
        /// </summary>
        public static bool WriteInteger(
            [In, THandle] IntPtr Root,
            [In] string KeyName,
            [In] string ValueName,
            int Value,
            [In, DefaultParameterValue(false)] bool RaiseException)
        {
            Borland.Vcl.TRegistry Registry;
            bool Result = false;

            // As in WriteString, failures here are swallowed unless RaiseException is set, and
            // the method then returns false.
            try
            {
                Registry = new TRegistry();
                try
                {
                    Registry.RootKey = Root;
                    // As in WriteString, the key is created on demand and success is recorded only
                    // after the write and the close have both returned.
                    if (Registry.OpenKey(KeyName, true))
                    {
                        Registry.WriteInteger(ValueName, Value);
                        Registry.CloseKey();
                        Result = true;
                    }
                }
                finally
                {
                    Registry.Free();
                }
            }
            catch (Exception __exception)
            {
                object E = ((__exception as RuntimeWrappedException) != null ? (__exception as RuntimeWrappedException).WrappedException : __exception);
                if (RaiseException)
                {
                    throw;
                }
            }

            return Result;
        }

        /// <summary>
        /// The members from here on hand the TObject-style operations to TObjectHelper, passing
        /// either this instance or the class given as Self; they add no logic of their own.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        public TAliasType ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        [TMethod(DispatchKind.Static)]
        public static string ClassName(TAliasType Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(DispatchKind.Static)]
        public static bool ClassNameIs(TAliasType Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(DispatchKind.Static)]
        public static TAliasType ClassParent(TAliasType Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(DispatchKind.Static)]
        public static Type ClassInfo(TAliasType Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(DispatchKind.Static)]
        public static bool InheritsFrom(TAliasType Self, TAliasType AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(DispatchKind.Static)]
        public static MemberInfo MethodAddress(TAliasType Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(DispatchKind.Static)]
        public static string MethodName(TAliasType Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
    }
}
