/*
 * Answers whether a feature is on by asking whichever IFenneTix implementation the TDelphiUnity
 * container resolves for that interface. The answer is not cached, so each call goes back to the
 * container. The remaining members are standard object-model plumbing that pass straight through
 * to TObjectHelper.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using DelphiUnityUnit;

namespace RalnoVik
{
  // Class Section
  [TUnitNameAttribute("RalnoVik")]
  
  public class TFenneTixHelper
  {
    // Our Class Methods
    public static bool FeatureEnabled()
    {
      bool Result;
      // The IFenneTix implementation is resolved from the container on every call. If it was never
      // registered, the cast or the call fails.
      Result = ((IFenneTix)(TDelphiUnity.GetInstance().Resolve(typeof(IFenneTix)))).FeatureEnabled();
      return Result;
    }
    
    /// <summary>
    /// Free and the members after it hold no logic of their own. Each one forwards to
    /// TObjectHelper: instance members pass this, and static ones first cast Self to the
    /// class-reference alias type.
    /// </summary>
    public void Free()
    {
      TObjectHelper.Free(this);
    }
    
    [return: TAliasTypeAttribute(typeof(__na21253d601aa31a4612b438b))]
    public __na21253d601aa31a4612b438b ClassType()
    {
      return TObjectHelper.ClassType(this);
    }
    
    public static string ClassName(TObject Self)
    {
      return TObjectHelper.ClassName((__na21253d601aa31a4612b438b) (Self));
    }
    
    public static bool ClassNameIs(TObject Self, [In] string Name)
    {
      return TObjectHelper.ClassNameIs((__na21253d601aa31a4612b438b) (Self), Name);
    }
    
    [return: TAliasTypeAttribute(typeof(__na21253d601aa31a4612b438b))]
    public static __na21253d601aa31a4612b438b ClassParent(TObject Self)
    {
      return TObjectHelper.ClassParent((__na21253d601aa31a4612b438b) (Self));
    }
    
    public static Type ClassInfo(TObject Self)
    {
      return TObjectHelper.ClassInfo((__na21253d601aa31a4612b438b) (Self));
    }
    
    public static bool InheritsFrom(TObject Self, __na21253d601aa31a4612b438b AClass)
    {
      return TObjectHelper.InheritsFrom((__na21253d601aa31a4612b438b) (Self), AClass);
    }
    
    public static MemberInfo MethodAddress(TObject Self, [In] string AName)
    {
      return TObjectHelper.MethodAddress((__na21253d601aa31a4612b438b) (Self), AName);
    }
    
    public static string MethodName(TObject Self, MemberInfo ACode)
    {
      return TObjectHelper.MethodName((__na21253d601aa31a4612b438b) (Self), ACode);
    }
    
    public object FieldAddress([In] string AName)
    {
      return TObjectHelper.FieldAddress(this, AName);
    }
    
    public void Dispatch(ref /* var */ object Message)
    {
      TObjectHelper.Dispatch(this, ref Message);
    }
  }
  
}
