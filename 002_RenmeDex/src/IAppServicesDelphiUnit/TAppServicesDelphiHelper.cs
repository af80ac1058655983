/*
 * Finds the application services object through the TDelphiUnity container and answers IsPWC from
 * it, falling back to false when nothing is resolved. GetAppServices resolves anew on every call,
 * so IsPWC sees whatever the container returns at that moment. The remaining members forward
 * object helper calls to TObjectHelper, and the static constructor triggers the unit's class
 * initializer.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using DelphiUnityUnit;
using TClass = Borland.Delphi.__na21253d601aa31a4612b438b;

namespace IAppServicesDelphiUnit
{
    [TUnitNameAttribute("IAppServicesDelphiUnit")]
    public partial class TAppServicesDelphiHelper
    {
        /// <returns>Variable of type: IAppServicesDelphi.</returns>
        internal static IAppServicesDelphi GetAppServices()
        {
            // The cast lets a null result pass through as null, but throws InvalidCastException if
            // the container returns an object that does not implement IAppServicesDelphi.
            IAppServicesDelphi e = (IAppServicesDelphi)(TDelphiUnity.GetInstance().Resolve(typeof(IAppServicesDelphi)));
            return e;
        }

        public static bool IsPWC()
        {
            // Starts at false, so callers get false both when no service is resolved and when the
            // service itself reports false.
            bool e = false;
            IAppServicesDelphi temp = GetAppServices();
            // Only a non-null service is asked; otherwise the default above is returned unchanged.
            if (temp != null)
            {
                e = temp.IsPWC();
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
        /// Runs the unit class's static initializer if it has not run yet, so the unit is set up
        /// before this helper is first used.
        /// </summary>
        static TAppServicesDelphiHelper()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IAppServicesDelphiUnit.Units.IAppServicesDelphiUnit).TypeHandle);
        }
    }
}
