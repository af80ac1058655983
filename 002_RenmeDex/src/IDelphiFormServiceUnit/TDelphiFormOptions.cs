/*
 * Holds one option flag, ShowOwnersDimmed, and provides the Delphi object-style members (Free,
 * ClassType, ClassName and the rest). Each of these members forwards to
 * Borland.Delphi.TObjectHelper, passing either this instance or the class's MetaClass as Self. No
 * logic of its own runs beyond that forwarding, so any behaviour of these members is whatever
 * TObjectHelper does.
 */
namespace IDelphiFormServiceUnit
{
   [global::Borland.Delphi.TUnitNameAttribute("IDelphiFormServiceUnit")]
   public partial class TDelphiFormOptions
   {
      /// <summary>
      /// Plain public field with no accessor, so nothing in the class observes changes to it; it is
      /// false until someone sets it.
      /// </summary>
      public bool ShowOwnersDimmed;
      /// <summary>
      /// The class declares no Dispose or destructor of its own, so this call to TObjectHelper.Free
      /// is its only release path.
      /// </summary>
      public void Free()
      {
         global::Borland.Delphi.TObjectHelper.Free(this);
      }
      [return: global::Borland.Delphi.TAliasTypeAttribute(typeof(global::Borland.Delphi.TClass))]
      public global::Borland.Delphi.TClass ClassType()
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassType(this);
         return r;
      }
      /// <summary>
      /// Class-level member: it takes the MetaClass as Self instead of an instance, so the name can
      /// be asked for without creating an object.
      /// </summary>
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static string ClassName(IDelphiFormServiceUnit.TDelphiFormOptions.MetaClass Self)
      {
         string Result = global::Borland.Delphi.TObjectHelper.ClassName(Self);
         return Result;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static bool ClassNameIs(IDelphiFormServiceUnit.TDelphiFormOptions.MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()] string Name)
      {
         bool Result = global::Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
         return Result;
      }
      [return: global::Borland.Delphi.TAliasTypeAttribute(typeof(global::Borland.Delphi.TClass))]
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::Borland.Delphi.TClass ClassParent(IDelphiFormServiceUnit.TDelphiFormOptions.MetaClass Self)
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassParent(Self);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::System.Type ClassInfo(IDelphiFormServiceUnit.TDelphiFormOptions.MetaClass Self)
      {
         var r = global::Borland.Delphi.TObjectHelper.ClassInfo(Self);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static bool InheritsFrom(IDelphiFormServiceUnit.TDelphiFormOptions.MetaClass Self, global::Borland.Delphi.TClass AClass)
      {
         bool Result = global::Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
         return Result;
      }
      /// <summary>
      /// Returns a reflection MemberInfo rather than a code pointer, which is the same type that
      /// MethodName accepts to map it back to a name.
      /// </summary>
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static global::System.Reflection.MemberInfo MethodAddress(IDelphiFormServiceUnit.TDelphiFormOptions.MetaClass Self, [global::System.Runtime.InteropServices.InAttribute()] string AName)
      {
         var r = global::Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
         return r;
      }
      [global::Borland.Delphi.TMethodAttribute(4u)]
      public static string MethodName(IDelphiFormServiceUnit.TDelphiFormOptions.MetaClass Self, global::System.Reflection.MemberInfo ACode)
      {
         string Result = global::Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
         return Result;
      }
      public object FieldAddress([global::System.Runtime.InteropServices.InAttribute()] string AName)
      {
         object Result = global::Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
         return Result;
      }
      /// <summary>
      /// Message is passed by ref so that the helper can replace it and the caller sees the change.
      /// </summary>
      public void Dispatch(ref object Message)
      {
         global::Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
      }
   }
}
