/*
 * Looks up the public static op_Equality and op_Inequality methods on PatchVariantHelper and on
 * VariantHelper, and passes each pair to ReplaceMethod.DoReplaceMethod with PatchVariantHelper's
 * method as the first argument. PatchVariantHelper's operators compare through
 * TExtendedVariantHelper and throw when it reports failure.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Cyvevia.Kernal.ReplaceMethodLibrary;
using Borland.Delphi;
using Borland.Vcl;
using ExtendedVariantHelperUnit;

namespace PatchVCL_NetUnit
{
    [TUnitName("PatchVCL_NetUnit")]
    public class TPatchVCL_Net {
    public static void PatchVariants()
    {
      Type TargetHelper = typeof(PatchVariantHelper);
      Type SourceHelper = typeof(VariantHelper);
      // GetMethod returns null when no public static method of this name exists, so a missing
      // operator surfaces as a NullReferenceException on MethodHandle; if several overloads share
      // the name, it throws AmbiguousMatchException.
      MethodInfo TargetMI = TargetHelper.GetMethod("op_Equality", BindingFlags.Public | BindingFlags.Static);
      MethodBase TargetMB = MethodBase.GetMethodFromHandle(TargetMI.MethodHandle);
      MethodInfo SourceMI = SourceHelper.GetMethod("op_Equality", BindingFlags.Public | BindingFlags.Static);
      MethodBase SourceMB = MethodBase.GetMethodFromHandle(SourceMI.MethodHandle);
      ReplaceMethod.DoReplaceMethod(TargetMB, SourceMB);
      // The locals are reused for the inequality pair, and the same target-then-source argument
      // order applies.
      TargetMI = TargetHelper.GetMethod("op_Inequality", BindingFlags.Public | BindingFlags.Static);
      TargetMB = MethodBase.GetMethodFromHandle(TargetMI.MethodHandle);
      SourceMI = SourceHelper.GetMethod("op_Inequality", BindingFlags.Public | BindingFlags.Static);
      SourceMB = MethodBase.GetMethodFromHandle(SourceMI.MethodHandle);
      ReplaceMethod.DoReplaceMethod(TargetMB, SourceMB);
    }
  }

    [TClassHelper(typeof(Object))]
    internal class PatchVariantHelper : TClassHelperBase
    {
        [SpecialName]
        public static bool op_Equality(Object ALeft, Object ARight)
        {
            bool Result = false;
            bool Failed = false;
            // Failed is passed by reference so the helper can report failure separately from the
            // boolean result.
            Result = TExtendedVariantHelper.Equal(ALeft, ARight, ref Failed);
            if (Failed)
                throw new Exception("TExtendedVariantHelper.Equal failed");
            return Result;
        }

        [SpecialName]
        public static bool op_Inequality(Object ALeft, Object ARight)
        {
            bool Result = false;
            bool Failed = false;
            Result = TExtendedVariantHelper.NotEqual(ALeft, ARight, ref Failed);
            if (Failed)
                throw new Exception("TExtendedVariantHelper.NotEqual failed");
            return Result;
        }

    }
}
