/*
 * Provides an IDelphiTraceSource implementation whose trace methods all do nothing, plus a helper
 * that fetches the registered trace source from the TDelphiUnity container. Code calling GetTracer
 * gets whatever the container resolves, which may or may not be a TDelphiTraceSourceWin32. When it
 * is, every TraceData and TraceEvent call returns without effect. Both classes forward the usual
 * object helper calls to TObjectHelper, and both static constructors run the same unit class
 * initializer before first use.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using DelphiUnityUnit;
using TClass = Borland.Delphi.__na21253d601aa31a4612b438b;

namespace IDelphiTraceSourceUnit
{
    [TUnitNameAttribute("IDelphiTraceSourceUnit")]
    public partial class TDelphiTraceSourceWin32 : IDelphiTraceSource
    {
        /// <summary>
        /// The body is empty: the event type, id and data are accepted and dropped, so nothing is
        /// recorded.
        /// </summary>
        public void TraceData(DelphiTraceEventType eventType, DelphiAggregatorEventType id, object data)
        {
        }

        /// <summary>
        /// Behaves like the shorter overload, and elapsedTime is ignored as well.
        /// </summary>
        public void TraceData(DelphiTraceEventType eventType, DelphiAggregatorEventType id, object data, long elapsedTime)
        {
        }

        /// <summary>
        /// Both TraceEvent overloads return immediately, with or without a message.
        /// </summary>
        public void TraceEvent(DelphiTraceEventType eventType, DelphiAggregatorEventType id)
        {
        }
        public void TraceEvent(DelphiTraceEventType eventType, DelphiAggregatorEventType id, [In] string msg)
        {
        }
        #region ObjectHelper Methods
        /// <summary>
        /// These helper members pass this instance, or the metaclass cast to TClass, straight to
        /// TObjectHelper.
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
        /// Runs the unit class's static initializer if it has not run yet. TDelphiTraceSourceHelper
        /// runs the same one, so whichever type is touched first triggers it.
        /// </summary>
        static TDelphiTraceSourceWin32()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IDelphiTraceSourceUnit.Units.IDelphiTraceSourceUnit).TypeHandle);
        }
    }

    [TUnitNameAttribute("IDelphiTraceSourceUnit")]
    public partial class TDelphiTraceSourceHelper
    {
        /// <returns>Variable of type: IDelphiTraceSource.</returns>
        public static IDelphiTraceSource GetTracer()
        {
            // Resolved on every call with no caching. A null result comes back as null, while an
            // object that does not implement IDelphiTraceSource makes the cast throw
            // InvalidCastException.
            IDelphiTraceSource e = (IDelphiTraceSource)(TDelphiUnity.GetInstance().Resolve(typeof(IDelphiTraceSource)));
            return e;
        }
        #region ObjectHelper Methods
        /// <summary>
        /// Same delegation to TObjectHelper as in the trace source class above.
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
        /// Uses the same unit initializer as TDelphiTraceSourceWin32, so either static constructor
        /// leaves the unit ready.
        /// </summary>
        static TDelphiTraceSourceHelper()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IDelphiTraceSourceUnit.Units.IDelphiTraceSourceUnit).TypeHandle);
        }
    }
}
