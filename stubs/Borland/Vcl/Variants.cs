// Stand-in for the Borland VCL for .NET Variants unit: variant type codes, the variant helper's rules and operators, and the variant errors.
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>The simple type a variant value is handled as when two values are mixed.</summary>
    public enum TSimpleType : byte { stNone, stEmpty, stNull, stBoolean, stInteger, stCardinal, stInt64, stUInt64, stCurrency, stDate, stReal, stString, stClassType }

    /// <summary>How Null compares: raise, never equal, or equal when both sides are Null.</summary>
    public enum TNullCompareRule { Error, Strict, BothNulls }

    /// <summary>How a boolean variant is written as text.</summary>
    public enum TBooleanToStringRule { AsIs, LowerCase, UpperCase }

    public enum TVariantRelationship { vrEqual, vrLessThan, vrGreaterThan, vrNotEqual }

    /// <summary>The variant rules the runtime applies to boxed values, and its equality operators.</summary>
    public static class VariantHelper
    {
        public static bool NullStrictConvert = true;
        public static TNullCompareRule NullEqualityRule = TNullCompareRule.BothNulls;
        public static TBooleanToStringRule BooleanToStringRule = TBooleanToStringRule.AsIs;
        public static int BooleanTrueAsOrdinalValue = -1;

        /// <summary>Null follows NullEqualityRule; numbers compare by value, a string against anything by text, the rest by Equals.</summary>
        [SpecialName, MethodImpl(MethodImplOptions.NoInlining)]
        public static bool op_Equality(object ALeft, object ARight)
        {
            bool leftNull = ALeft is DBNull, rightNull = ARight is DBNull;
            if (leftNull || rightNull)
            {
                if (NullEqualityRule == TNullCompareRule.Error)
                    throw new EVariantInvalidNullOpError("Invalid null variant operation: Equal");
                return NullEqualityRule == TNullCompareRule.BothNulls && leftNull && rightNull;
            }
            // Unassigned (null) equals only Unassigned here and never a number or a string, while
            // the VCL treats Unassigned as 0 or an empty string, so that Unassigned = 0 holds
            // there.
            if (ALeft == null || ARight == null) return ALeft == null && ARight == null;
            if (IsNumber(ALeft) && IsNumber(ARight))
                return Convert.ToDecimal(ALeft, CultureInfo.InvariantCulture) == Convert.ToDecimal(ARight, CultureInfo.InvariantCulture);
            // Here a string against any other value compares as culture-formatted text, so "1.0"
            // against 1 is false and "abc" against 1 is simply false, while the VCL converts the
            // string to the other side's numeric type and raises EVariantTypeCastError when it
            // cannot.
            if (ALeft is string || ARight is string)
                return string.Equals(Convert.ToString(ALeft, CultureInfo.CurrentCulture), Convert.ToString(ARight, CultureInfo.CurrentCulture), StringComparison.Ordinal);
            return Equals(ALeft, ARight);
        }

        [SpecialName, MethodImpl(MethodImplOptions.NoInlining)]
        public static bool op_Inequality(object ALeft, object ARight) => !op_Equality(ALeft, ARight);

        private static bool IsNumber(object v)
        {
            switch (Convert.GetTypeCode(v))
            {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
                case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Decimal: return true;
                case TypeCode.Single: case TypeCode.Double: double d = Convert.ToDouble(v); return !double.IsNaN(d) && !double.IsInfinity(d);
                default: return false;
            }
        }
    }

    public class EVariantError : Exception
    {
        public EVariantError(string message) : base(message) { }

        /// <summary>Makes an exception of the class AClass stands for, with Format's text formatted with Args.</summary>
        public static Exception CreateFmt(__na21253d601aa31a4612b438b AClass, string Format, object[] Args) =>
            (Exception)Activator.CreateInstance(AClass.InstanceType(), Units.SysUtils.Format(Format, Args));
    }

    public class EVariantInvalidOpError : EVariantError
    {
        public EVariantInvalidOpError(string message) : base(message) { }
        public class __n0cabf13e5123864933806792 : __na21253d601aa31a4612b438b
        {
            public static readonly __n0cabf13e5123864933806792 __nb235c1e93c71e7796b98d39c = new __n0cabf13e5123864933806792();
            public __n0cabf13e5123864933806792() : base(typeof(EVariantInvalidOpError).TypeHandle) { }
        }
    }

    public class EVariantInvalidNullOpError : EVariantInvalidOpError
    {
        public EVariantInvalidNullOpError(string message) : base(message) { }
        public new class __n65dfc67b26d5b5f23289e19e : __na21253d601aa31a4612b438b
        {
            public static readonly __n65dfc67b26d5b5f23289e19e __nb235c1e93c71e7796b98d39c = new __n65dfc67b26d5b5f23289e19e();
            public __n65dfc67b26d5b5f23289e19e() : base(typeof(EVariantInvalidNullOpError).TypeHandle) { }
        }
    }

    public class EVariantInvalidInvokeError : EVariantError
    {
        public EVariantInvalidInvokeError(string message) : base(message) { }
        public class __n1c23fb51154b3b10085f2f7a : __na21253d601aa31a4612b438b
        {
            public static readonly __n1c23fb51154b3b10085f2f7a __nb235c1e93c71e7796b98d39c = new __n1c23fb51154b3b10085f2f7a();
            public __n1c23fb51154b3b10085f2f7a() : base(typeof(EVariantInvalidInvokeError).TypeHandle) { }
        }
    }

    public class EVariantTypeCastError : EVariantError
    {
        public EVariantTypeCastError(string message) : base(message) { }
        public class __n5428f42a5df28abf023f48a2 : __na21253d601aa31a4612b438b
        {
            public static readonly __n5428f42a5df28abf023f48a2 __nb235c1e93c71e7796b98d39c = new __n5428f42a5df28abf023f48a2();
            public __n5428f42a5df28abf023f48a2() : base(typeof(EVariantTypeCastError).TypeHandle) { }
        }
    }

    public class EVariantTypeNullCastError : EVariantTypeCastError
    {
        public EVariantTypeNullCastError(string message) : base(message) { }
        public class __n7743434080f0cbaf757db32e : __na21253d601aa31a4612b438b
        {
            public static readonly __n7743434080f0cbaf757db32e __nb235c1e93c71e7796b98d39c = new __n7743434080f0cbaf757db32e();
            public __n7743434080f0cbaf757db32e() : base(typeof(EVariantTypeNullCastError).TypeHandle) { }
        }
    }

    public class EVariantTypeCastOverflowError : EVariantTypeCastError
    {
        public EVariantTypeCastOverflowError(string message) : base(message) { }
        public class __n9c7098ed8f9e10efb3c643a5 : __na21253d601aa31a4612b438b
        {
            public static readonly __n9c7098ed8f9e10efb3c643a5 __nb235c1e93c71e7796b98d39c = new __n9c7098ed8f9e10efb3c643a5();
            public __n9c7098ed8f9e10efb3c643a5() : base(typeof(EVariantTypeCastOverflowError).TypeHandle) { }
        }
    }
}

namespace Borland.Vcl.Units
{
    /// <summary>The Variants unit: a variant is any boxed value; null is Unassigned (empty), DBNull is Null.</summary>
    public static class Variants
    {
        public const int varEmpty = 0, varNull = 1, varSmallint = 2, varInteger = 3, varSingle = 4, varDouble = 5, varCurrency = 6, varDate = 7,
            varString = 8, varError = 10, varBoolean = 11, varObject = 12, varDecimal = 14, varShortInt = 16, varByte = 17, varWord = 18,
            varLongWord = 19, varInt64 = 20, varUInt64 = 21, varChar = 22, varDateTime = 23, varArray = 0x2000;

        private static readonly string[] TypeNames = { "Empty", "Null", "SmallInt", "Integer", "Single", "Double", "Currency", "Date", "String", "",
            "Error", "Boolean", "Object", "", "Decimal", "", "ShortInt", "Byte", "Word", "LongWord", "Int64", "UInt64", "Char", "DateTime" };

        public static object Unassigned() => null;
        public static object Null() => DBNull.Value;

        public static bool VarIsEmpty(object v) => v == null;
        public static bool VarIsNull(object v) => v is DBNull;
        public static string VarToStr(object v) => v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);

        /// <summary>The name of a variant type code; an array code reads "Array " and its element type.</summary>
        public static string VarTypeAsText(int AType)
        {
            string prefix = (AType & varArray) != 0 ? "Array " : "";
            int code = AType & ~varArray;
            string name = code >= 0 && code < TypeNames.Length && TypeNames[code] != "" ? TypeNames[code] : "$" + code.ToString("X4");
            return prefix + name;
        }
    }
}
