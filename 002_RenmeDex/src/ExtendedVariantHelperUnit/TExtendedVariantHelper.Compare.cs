/*
 * Decides whether two variant values differ. NotEqual classifies the pair with FindSimpleType and
 * hands each simple kind to its own NotEqualAs helper, passing Failure through so a helper can
 * report that it could not compare; Failure starts false on every call. Object pairs (stClassType)
 * first go through FindUnifiedCompare, which brings both sides to one type and uses IComparable.
 * Next comes an op_Inequality operator, and last Object.Equals.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;

namespace ExtendedVariantHelperUnit
{
	public partial class TExtendedVariantHelper
	{
		/// <summary>Compares ALeft and ARight once both are brought to one type; false when no common comparable type is found.</summary>
		internal static bool FindUnifiedCompare([In][Variant] Object ALeft, [In][Variant] Object ARight, out TVariantRelationship ARelationship)
		{
			Type LUnifiedType;
			Object LLeft, LRight;
			ARelationship = TVariantRelationship.vrNotEqual;
			// Returns false early when no common type exists or the converted left side is not
			// IComparable, leaving ARelationship at vrNotEqual.
			if (FindUnifiedType(ALeft, ARight, out LUnifiedType, out LLeft, out LRight) == false || !(LLeft is IComparable))
				return false;
			try
			{
				int LCompare = ((IComparable)LLeft).CompareTo(LRight);
				if (LCompare == 0)
					ARelationship = TVariantRelationship.vrEqual;
				else if (LCompare < 0)
					ARelationship = TVariantRelationship.vrLessThan;
				else
					ARelationship = TVariantRelationship.vrGreaterThan;
				return true;
			}
			catch (System.ArgumentException)
			{
				// CompareTo throws ArgumentException when LRight is of a type the left side cannot
				// compare with; returning false lets the caller try the other ways.
				return false;
			}
		}

		/// <summary>This will compare AValue one with AValue two to check if AValue one is not equal to AValue two.</summary>
		public static bool NotEqual([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool Failure)
		{
			bool result = false;
			Failure = false;
			int LLeftType, LRightType;
			switch (FindSimpleType(ALeft, ARight, out LLeftType, out LRightType))
			{
				case TSimpleType.stNone:
					VarInvalidOpError("NotEqual", LLeftType, LRightType);
					result = false;
					break;
				case TSimpleType.stEmpty:
					// An Empty is involved: the values differ unless both are Empty, so Empty vs
					// Empty gives false and Empty vs 5 gives true.
					result = !(LLeftType == Borland.Vcl.Units.Variants.varEmpty && LRightType == Borland.Vcl.Units.Variants.varEmpty);
					break;
				case TSimpleType.stNull:
					result = true;
					// A Null is involved. Under the Error rule the invalid-Null error is raised,
					// under BothNulls two Nulls count as equal, and any other rule keeps true, so
					// even Null vs Null differ.
					switch (Borland.Vcl.VariantHelper.NullEqualityRule)
					{
						case TNullCompareRule.Error:
							VarInvalidNullOpError("NotEqual");
							break;
						case TNullCompareRule.BothNulls:
							result = !(LLeftType == Borland.Vcl.Units.Variants.varNull && LRightType == Borland.Vcl.Units.Variants.varNull);
							break;
					}
					break;
				case TSimpleType.stBoolean:
					result = NotEqualAsBoolean(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stInteger:
					result = NotEqualAsInt32(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stCardinal:
					result = NotEqualAsUInt32(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stInt64:
					result = NotEqualAsInt64(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stUInt64:
					result = NotEqualAsUInt64(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stCurrency:
				case TSimpleType.stReal:
					result = NotEqualAsDecimal(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stDate:
					result = NotEqualAsDateTime(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stString:
					result = NotEqualAsDouble(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stClassType:
					TVariantRelationship LLeftToRight;
					if (FindUnifiedCompare(ALeft, ARight, out LLeftToRight))
						result = LLeftToRight != TVariantRelationship.vrEqual;
					else if (FindBinaryMethodInvoke(ALeft, ARight, new string[]{"op_Inequality"}, out result) == false)
						try
						{
							result = !Object.Equals(ALeft, ARight);
						}
						catch (System.Exception E)
						{
							// Object.Equals threw: the error is reported, Failure is set and the
							// result is false, so callers must check Failure before trusting
							// false.
							UnhandledOperationException(E, "NotEqual", ALeft, ARight);
							Failure = true;
							result = false;
						}
					break;
			}
			return result;
		}
	}
}
