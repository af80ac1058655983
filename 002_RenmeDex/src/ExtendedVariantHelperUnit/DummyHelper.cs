/*
 * Gives Object equality and inequality operators that pass both operands to TExtendedVariantHelper
 * and turn its failure flag into an exception.
 */
using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

namespace ExtendedVariantHelperUnit
{
    [TClassHelper(typeof(Object))]
    [TUnitName("ExtendedVariantHelperUnit")]
    public class DummyHelper: TClassHelperBase
    {
        [SpecialName]
        public static bool op_Equality(Object ALeft, Object ARight)
        {
            bool Result = false;
            // Starts false; if Equal sets it through the ref argument, the computed Result is
            // discarded and a generic Exception is thrown instead.
            bool Failed = false;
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
