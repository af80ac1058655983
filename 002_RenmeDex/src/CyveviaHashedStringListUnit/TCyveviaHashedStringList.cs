/*
 * Maps integer keys to integer values in an in-memory Dictionary. Add inserts pairs and GetValue
 * reads them back, returning -1 for a missing key. The ObjectHelper region forwards the usual
 * object helper calls to TObjectHelper. The static constructor makes sure the unit's own class
 * initializer has run before this type is used.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using System.Collections.Generic;
using TClass = Borland.Delphi.__na21253d601aa31a4612b438b;

namespace CyveviaHashedStringListUnit
{
    [TUnitNameAttribute("CyveviaHashedStringListUnit")]
    public partial class TCyveviaHashedStringList
    {
        /// <summary>
        /// Created once in the constructor; keys are unique, so each key holds exactly one value.
        /// </summary>
        internal Dictionary<int, int> FData;
        public TCyveviaHashedStringList()
        {
            FData = new Dictionary<int, int>();
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException when the key is already present, so this method
        /// can add a key once but never overwrite it.
        /// </summary>
        public void Add(int aKey, int aValue)
        {
            FData.Add(aKey,aValue);
        }
        public int GetValue(int aKey)
        {
            int e;
            // A missing key yields -1, so a stored value of -1 cannot be told apart from an absent
            // key; after Add(5, -1), both GetValue(5) and GetValue(6) return -1.
            if (!FData.TryGetValue(aKey, out e))
            {
                e = -1;
            }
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

        /// <summary>
        /// RuntimeHelpers.RunClassConstructor runs the unit class's static initializer if it has
        /// not run yet, so unit-level setup happens before this type is first used.
        /// </summary>
        static TCyveviaHashedStringList()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CyveviaHashedStringListUnit.Units.CyveviaHashedStringListUnit).TypeHandle);
        }
    }
}
