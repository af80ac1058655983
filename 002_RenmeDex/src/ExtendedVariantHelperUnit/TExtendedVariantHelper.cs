using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;

namespace ExtendedVariantHelperUnit
{
	/// <summary>Provides extended methods for the Borland.Vcl.VariantHelper type.</summary>
	[TUnitNameAttribute("ExtendedVariantHelperUnit")]
	public partial class TExtendedVariantHelper
	{
		/// <summary>Index of the last registered custom variant type.</summary>
		internal static int LastCustomVarType = -1;
		/// <summary>Types registered as custom variant types, indexed from 0 to LastCustomVarType.</summary>
		internal static Type[] CustomVarTypes = new Type[0];
		/// <summary>Thread protection for the CustomVarTypes and LastCustomVarType variables.</summary>
		internal static TMultiReadExclusiveWriteSynchronizer CustomVarTypeLocker = new TMultiReadExclusiveWriteSynchronizer();
		/// <summary>Retrieves the TypeCode of AValue, as Delphi does not natively support the TypeCode enumeration, returns Empty if AValue is empty.</summary>
		internal static System.TypeCode FindTypeCode([In][Variant] Object AValue)
		{
			if (AValue == null)
				return System.TypeCode.Empty;
			else
				return System.Convert.GetTypeCode(AValue);
		}

		/// <summary>Finds the TSimpleType variant type constant that represents AValue.</summary>
		internal static TSimpleType FindSimpleType([In][Variant] Object AValue, out int AVarType)
		{
			int[] CTypeCodeToVarTypeArray = ExtendedVariantHelperUnit.Units.ExtendedVariantHelperUnit.CTypeCodeToVarTypeArray;
			TypeCode LTypeCode = FindTypeCode(AValue);
			// The lookup table covers TypeCode values 0 through 20. Anything higher throws before
			// the table is indexed.
			if ((int)LTypeCode > 20)
				throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
			AVarType = CTypeCodeToVarTypeArray[(int)LTypeCode];
			// Structs and classes map to var type 12. Currency and TDateTime also have TypeCode
			// Object, so they are told apart by their runtime type here.
			if (AVarType == 12)
			{
				if (AValue is Borland.Delphi.Currency)
					AVarType = Borland.Vcl.Units.Variants.varCurrency;
				else if (AValue is Borland.Delphi.TDateTime)
					AVarType = Borland.Vcl.Units.Variants.varDate;
			}
			TSimpleType[] CVarTypeToSimpleTypeArray = ExtendedVariantHelperUnit.Units.ExtendedVariantHelperUnit.CVarTypeToSimpleTypeArray;
			int idx = AVarType;
			// The unsigned cast makes negative values fail this check as well, so only indices 0
			// to 23 reach the table. Custom types, numbered from 256, are therefore rejected by
			// this method.
			if ((uint)idx > 23)
				throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
			return CVarTypeToSimpleTypeArray[idx];
		}

		/// <summary>Finds the TSimpleType coercion variant type constant that represents ALeft combined with ARight.</summary>
		internal static TSimpleType FindSimpleType([In][Variant] Object ALeft, [In][Variant] Object ARight, out int LeftVarType, out int RightVarType)
		{
			TSimpleType[,] CCoercionMatrix = ExtendedVariantHelperUnit.Units.ExtendedVariantHelperUnit.CCoercionMatrix;
			// The left value's simple type selects the row and the right value's selects the
			// column. Both var types are still returned for use in error messages.
			TSimpleType result = CCoercionMatrix[(byte)FindSimpleType(ALeft, out LeftVarType), (byte)FindSimpleType(ARight, out RightVarType)];
			return result;
		}

		/// <summary>Returns the type of an object, even if the object is nil.</summary>
		internal static Type SafeGetType([In] Object AInstance)
		{
			if (AInstance == null)
				return typeof(System.Object);
			else
				return AInstance.GetType();
		}

		/// <summary>Invokes the best matching conversion method for ANewType</summary>
		[return: Variant]
		internal static Object ConvertToType([In][Variant] Object AValue, [In] Type ANewType)
		{
			Object result = null;
			// The names are tried in order as static methods of ANewType, matched against AValue's
			// exact runtime type. A null AValue looks for a parameter of type Object.
			if (FindTypeInvoke(ANewType, null, new string[]{"FromObject","op_Implicit","op_Explicit"}, new object[]{AValue}, out result))
				return result;
			else
				return System.Convert.ChangeType(AValue, ANewType, null);
		}

		/// <summary>Converts Delphi exceptions to meaningful Delphi exceptions, AType is a TSimpleType value that indicates the value being converted.</summary>
		internal static bool HandleExceptionTranslation(System.Exception E, [In] int AType)
		{
			bool result = true;
			// DivideByZeroException derives from ArithmeticException, so it has to be tested
			// before the cast-error branch. Without this test it would be reported as a cast
			// error; here it is rethrown unchanged.
			if (E is System.DivideByZeroException)
				throw E;
			else if (E is System.OverflowException || E is Borland.Delphi.ERangeError || E is System.ArgumentOutOfRangeException || E is Borland.Vcl.EVariantTypeCastOverflowError)
				VarTypeCastOverflowError(AType);
			else if (E is System.FormatException || E is System.ArithmeticException || E is System.InvalidCastException || E is Borland.Delphi.EConvertError || E is System.ArgumentException || E is Borland.Vcl.EVariantTypeCastError)
				VarTypeCastError(AType);
			else if (E is System.Reflection.TargetInvocationException)
				result = HandleExceptionTranslation(((System.Reflection.TargetInvocationException)E).InnerException, AType);
			// True means the exception matched none of the known kinds. Callers take that as the
			// signal to raise their own generic invalid-operation or invalid-invoke error.
			return result;
		}

		/// <summary>Converts Delphi exceptions to meaningful Delphi exceptions, AFirstType is a TSimpleType value that indicates the left value being converted and ASecondType is a TSimpleType value that indicates the right value being converted.</summary>
		internal static bool HandleExceptionTranslation(System.Exception E, [In] int AFirstType, [In] int ASecondType)
		{
			bool result = true;
			// DivideByZeroException must be tested first for the same reason as in the single-type
			// overload: it is also an ArithmeticException.
			if (E is System.DivideByZeroException)
				throw E;
			else if (E is System.OverflowException || E is Borland.Delphi.ERangeError || E is System.ArgumentOutOfRangeException || E is Borland.Vcl.EVariantTypeCastOverflowError)
				VarTypeCastOverflowError(AFirstType, ASecondType);
			else if (E is System.FormatException || E is System.ArithmeticException || E is System.InvalidCastException || E is Borland.Delphi.EConvertError || E is System.ArgumentException || E is Borland.Vcl.EVariantTypeCastError)
				VarTypeCastError(AFirstType, ASecondType);
			else if (E is System.Reflection.TargetInvocationException)
				result = HandleExceptionTranslation(((System.Reflection.TargetInvocationException)E).InnerException, AFirstType, ASecondType);
			// True only when the exception was not recognised. Every recognised kind has already
			// thrown a variant error by this point.
			return result;
		}

		/// <summary>Searches for a method within the type with the given names, and invokes the method with a value as instance and the given parameters if found.</summary>
		internal static bool FindTypeInvoke([In] Type AType, [In][Variant] Object AValue, [In] string[] ANames, [In] Object[] AParams, [Variant] out Object AResult)
		{
			int I;
			MethodInfo LFoundMethodInfo;
			int I_Count;
			AResult = null;
			int LCount = AParams != null ? AParams.Length : 0;
			Object[] LParams = new Object[LCount];
			Type[] LFoundParamTypes = new Type[LCount];
			if (LCount > 0)
			{
				// The arguments are copied into a local array, and each runtime type is recorded
				// for the signature lookup. A null argument is recorded as Object.
				for (I_Count = LCount - 1, I = 0; I <= I_Count; I++)
				{
					LParams[I] = AParams[I];
					LFoundParamTypes[I] = SafeGetType(LParams[I]);
				}
			}
			LFoundMethodInfo = null;
			for (I_Count = (ANames != null ? ANames.Length : 0) - 1, I = 0; I <= I_Count; I++)
			{
				// GetMethod matches the exact parameter types, and the first name that matches
				// wins. A parameter declared as a base type of the argument's type is not found.
				LFoundMethodInfo = AType.GetMethod(ANames[I], LFoundParamTypes);
				if (LFoundMethodInfo != null)
					break;
			}
			if (LFoundMethodInfo != null)
			{
				try
				{
					AResult = LFoundMethodInfo.Invoke(AValue, LParams);
					return true;
				}
				catch (System.Exception E)
				{
					var AE = E;
					// With arguments, the failure is translated into a variant invoke error naming
					// the value types. With no arguments, the original exception is rethrown.
					if (LCount > 0)
					{
						if (AValue != null)
							UnhandledInvokeException(AE, LFoundMethodInfo.Name, AValue, AParams[0]);
						else
							UnhandledInvokeException(AE, LFoundMethodInfo.Name, AParams[0]);
					}
					else
						throw;
				}
			}
			// False means no method with a matching name and signature was found. Nothing was
			// invoked.
			return false;
		}

		/// <summary>Finds the best matching type that the two values should treat one another when comparing or evaluating them together.</summary>
		internal static bool FindUnifiedType([In][Variant] Object ALeft, [In][Variant] Object ARight, out Type AUnifiedType, [Variant] out Object ANewLeft, [Variant] out Object ANewRight)
		{
			Object LLeft = ALeft;
			Object LRight = ARight;
			Type LLeftType = SafeGetType(LLeft);
			Type LRightType = SafeGetType(LRight);
			// Two nulls, or a null and an object of type Object, count as the same type.
			if (LLeftType.Equals(LRightType))
				AUnifiedType = LLeftType;
			else
			{
				try
				{
					// The right value is converted to the left value's type first, so the left
					// value's type wins whenever both directions would work.
					LRight = ConvertToType(LRight, LLeftType);
					AUnifiedType = LLeftType;
				}
				catch (System.Exception)
				{
					try
					{
						LLeft = ConvertToType(LLeft, LRightType);
						AUnifiedType = LRightType;
					}
					catch (System.Exception)
					{
						// Both directions failed. The outputs are cleared and the method returns
						// false.
						LLeft = null;
						LRight = null;
						AUnifiedType = null;
					}
				}
			}
			ANewLeft = LLeft;
			ANewRight = LRight;
			return AUnifiedType != null;
		}

		/// <summary>Searches for the best method to invoke that needs to convert or change a value combined with another value using a binary operator.</summary>
		internal static MethodInfo FindBinaryMethodCast([In][Variant] Object ALeft, [In][Variant] Object ARight, bool AUseLeft, [In] string[] ANames, [Variant] out Object AResult)
		{
			int I;
			int I_Count;
			MethodInfo result = null;
			MethodInfo[] LMethods;
			AResult = null;
			// Only the public methods of one operand's type are searched. AUseLeft chooses which
			// operand's type that is.
			if (AUseLeft)
				LMethods = SafeGetType(ALeft).GetMethods();
			else
				LMethods = SafeGetType(ARight).GetMethods();
			for (I_Count = (LMethods != null ? LMethods.Length : 0) - 1, I = 0; I <= I_Count; I++)
			{
				MethodInfo LCandidate = LMethods[I];
				int j;
				int j_Count;
				for (j_Count = (ANames != null ? ANames.Length : 0) - 1, j = 0; j <= j_Count; j++)
					if (Borland.Vcl.Units.SysUtils.SameText(LCandidate.Name, ANames[j]))
						if (LCandidate.GetParameters().Length == 2)
							if (AUseLeft)
							{
								// The left operand must fit the first parameter as it is. Only the
								// right operand is converted, to the second parameter's type.
								if (LCandidate.GetParameters()[0].ParameterType.IsInstanceOfType(ALeft))
									try
									{
										bool LFailure = false;
										// The conversion runs with Reattempt true, so a candidate
										// can still match through the Double or string retry
										// route.
										AResult = CopyAsSystemType(ARight, LCandidate.GetParameters()[1].ParameterType, ref LFailure, true);
										if (!LFailure)
										{
											result = LCandidate;
											return result;
										}
									}
									catch (System.Exception)
									{
									}
							}
							else if (LCandidate.GetParameters()[1].ParameterType.IsInstanceOfType(ARight))
								try
								{
									bool LFailure = false;
									AResult = CopyAsSystemType(ALeft, LCandidate.GetParameters()[0].ParameterType, ref LFailure, true);
									if (!LFailure)
									{
										result = LCandidate;
										return result;
									}
								}
								catch (System.Exception)
								{
								}
			}
			return result;
		}

		/// <summary>Searches for the best method to invoke that can use two values combined with a binary operator.</summary>
		internal static bool FindBinaryMethodInvoke([In][Variant] Object ALeft, [In][Variant] Object ARight, [In] string[] ANames, [Variant] out Object AResult)
		{
			MethodInfo LFoundMethodInfo = null;
			Type[] LFoundParamTypes = null;
			AResult = null;
			Object[] LParams = new Object[2];
			LParams[0] = ALeft;
			LParams[1] = ARight;
			Object LLeft = ALeft;
			LFoundParamTypes = new Type[2];
			LFoundParamTypes[0] = SafeGetType(LParams[0]);
			LFoundParamTypes[1] = SafeGetType(LParams[1]);
			int I;
			int I_Count;
			for (I_Count = (ANames != null ? ANames.Length : 0) - 1, I = 0; I <= I_Count; I++)
			{
				// The left operand's type is searched first and then the right operand's, for each
				// name in turn. Both searches use the exact pair of runtime types.
				LFoundMethodInfo = SafeGetType(ALeft).GetMethod(ANames[I], LFoundParamTypes);
				if (LFoundMethodInfo != null)
					break;
				else
				{
					LFoundMethodInfo = SafeGetType(ARight).GetMethod(ANames[I], LFoundParamTypes);
					if (LFoundMethodInfo != null)
					{
						// LLeft becomes the invoke target. For a static operator the target is
						// ignored.
						LLeft = ARight;
						break;
					}
				}
			}
			// No exact signature was found, so a method that needs one operand converted is looked
			// for, on the left operand's type first.
			if (LFoundMethodInfo == null)
			{
				Object LLeftOrRight;
				LFoundMethodInfo = FindBinaryMethodCast(ALeft, ARight, true, ANames, out LLeftOrRight);
				if (LFoundMethodInfo != null)
					LParams[1] = LLeftOrRight;
				else
				{
					LFoundMethodInfo = FindBinaryMethodCast(ALeft, ARight, false, ANames, out LLeftOrRight);
					if (LFoundMethodInfo != null)
					{
						LLeft = ARight;
						// The converted left operand replaces the first argument. The right
						// operand stays as it is.
						LParams[0] = LLeftOrRight;
					}
				}
			}
			if (LFoundMethodInfo != null)
			{
				try
				{
					AResult = LFoundMethodInfo.Invoke(LLeft, LParams);
					return true;
				}
				catch (System.Exception E)
				{
					var AE = E;
					UnhandledInvokeException(AE, LFoundMethodInfo.Name, ALeft, ARight);
				}
			}
			return false;
		}

		/// <summary>Searches for the best method to invoke that can use two values combined with a binary operator.</summary>
		internal static bool FindBinaryMethodInvoke([In][Variant] Object ALeft, [In][Variant] Object ARight, [In] string[] ANames, out bool AResult)
		{
			Object LResult;
			bool result = FindBinaryMethodInvoke(ALeft, ARight, ANames, out LResult);
			// AResult is false whenever no method was found.
			AResult = false;
			if (result)
				AResult = System.Convert.ToBoolean(LResult);
			return result;
		}

		/// <summary>Converts a Boolean into Delphi's interpretation, which is -1 for True (default) or 0 for False.</summary>
		internal static int BooleanAsInteger([In] bool Value)
		{
			if (Value)
				return Borland.Vcl.VariantHelper.BooleanTrueAsOrdinalValue;
			else
				return 0;
		}

		/// <summary>Converts the AObject to an Int16 value with range checking.</summary>
		internal static short ToInt16([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			try
			{
				// A failure in ToInt32 leaves Failure true and a result of 0. That 0 passes the
				// range check, so the method returns 0 with Failure still true.
				int LResult = ToInt32(AObject, ref Failure);
				// Values outside -32768 to 32767 throw, and the catch below reports them as
				// Failure. For example, 40000 fails.
				if (LResult < System.Int16.MinValue || LResult > System.Int16.MaxValue)
					throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
				else
					return (short)LResult;
			}
			catch (System.Exception)
			{
				Failure = true;
				return 0;
			}
		}

		/// <summary>Converts the AObject to an Int32 value.</summary>
		internal static int ToInt32([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			int result = 0;
			try
			{
				switch (VarType(AObject))
				{
					case Borland.Vcl.Units.Variants.varEmpty:
						break;
					case Borland.Vcl.Units.Variants.varNull:
						if (Borland.Vcl.VariantHelper.NullStrictConvert)
							VarTypeNullCastError(Borland.Vcl.Units.Variants.varInteger);
						break;
					case Borland.Vcl.Units.Variants.varSmallint:
						result = (short)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInteger:
						result = (int)AObject;
						break;
					case Borland.Vcl.Units.Variants.varSingle:
						{
							// Math.Round uses banker's rounding, so 2.5 becomes 2 and 3.5 becomes
							// 4. The checked cast throws for NaN and for values beyond the Int64
							// range.
							long LRoundResult = checked((long)System.Math.Round((double)(float)AObject));
							// A rounded value outside the Int32 range throws. For example,
							// 2147483647.6 rounds to 2147483648 and fails.
							if (LRoundResult < System.Int32.MinValue || LRoundResult > System.Int32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (int)LRoundResult;
						}
						break;
					case Borland.Vcl.Units.Variants.varDouble:
						{
							long LRoundResult = checked((long)System.Math.Round((double)AObject));
							if (LRoundResult < System.Int32.MinValue || LRoundResult > System.Int32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (int)LRoundResult;
						}
						break;
					case Borland.Vcl.Units.Variants.varCurrency:
						{
							// Currency is rounded by its own operator before the range check.
							long LRoundResult = Borland.Delphi.Currency.op_Round((Borland.Delphi.Currency)AObject);
							if (LRoundResult < System.Int32.MinValue || LRoundResult > System.Int32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (int)LRoundResult;
						}
						break;
					case Borland.Vcl.Units.Variants.varDate:
						{
							// A date's OLE day number is rounded and must fit in Int32.
							long LRoundResult = Borland.Delphi.TDateTime.op_Round((Borland.Delphi.TDateTime)AObject);
							if (LRoundResult < System.Int32.MinValue || LRoundResult > System.Int32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (int)LRoundResult;
						}
						break;
					// Var type 8 holds strings. They go through the multi-format string parser,
					// which sets Failure itself.
					case 8:
						result = StringToInt32(ref Failure, AObject as string);
						break;
					case Borland.Vcl.Units.Variants.varBoolean:
						result = BooleanAsInteger((bool)AObject);
						break;
					// Var type 12 covers other object values, including custom types.
					// Convert.ToInt32 needs them to implement IConvertible or to be null.
					case 12:
						result = System.Convert.ToInt32(AObject);
						break;
					case Borland.Vcl.Units.Variants.varDecimal:
						result = System.Decimal.ToInt32((Decimal)AObject);
						break;
					case Borland.Vcl.Units.Variants.varShortInt:
						result = (sbyte)AObject;//cast to sbyte ensures sign is taken into account
						break;
					case Borland.Vcl.Units.Variants.varByte:
						result = (byte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varWord:
						result = (ushort)AObject;
						break;
					case Borland.Vcl.Units.Variants.varLongWord:
						{
							uint LCopy = (uint)AObject;
							// Values above Int32.MaxValue fail. For example, 3000000000 does not
							// fit.
							if (LCopy < System.Int32.MinValue || LCopy > System.Int32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (int)LCopy;
						}
						break;
					case Borland.Vcl.Units.Variants.varInt64:
						{
							long LCopy = (long)AObject;
							if (LCopy < System.Int32.MinValue || LCopy > System.Int32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (int)LCopy;
						}
						break;
					case Borland.Vcl.Units.Variants.varUInt64:
						// Convert.ToInt32 throws OverflowException above Int32.MaxValue.
						result = System.Convert.ToInt32(System.Convert.ToUInt64(AObject));
						break;
					// Values reaching case 22 are cast to char. Their text form is then parsed.
					case 22:
						result = StringToInt32(ref Failure, Borland.Delphi.Units.System.__n52585a4b315c98648166f32b((char)AObject));
						break;
					case 23:
						{
							System.DateTime LDateTime = (System.DateTime)AObject;
							// A DateTime is converted to its OLE day number, then rounded and
							// range checked the same way as a double.
							long LRoundResult = checked((long)System.Math.Round(LDateTime.ToOADate()));
							if (LRoundResult < System.Int32.MinValue || LRoundResult > System.Int32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (int)LRoundResult;
						}
						break;
					default:
						result = System.Convert.ToInt32(AObject);
						break;
				}
			}
			catch (System.Exception)
			{
				// Any exception, including overflow, becomes Failure true with a result of 0.
				Failure = true;
			}
			return result;
		}

		/// <summary>Converts the AObject to a Single value.</summary>
		internal static float ToSingle([In] Object AObject, ref bool Failure)
		{
			float LResult;
			Failure = false;
			try
			{
				// Casting a double beyond the Single range gives infinity. For example, 1e39
				// overflows here and is reported as Failure.
				LResult = (float)ToDouble(AObject, ref Failure);
				if (System.Single.IsInfinity(LResult) || System.Single.IsNaN(LResult))
					throw new System.OverflowException();
				return LResult;
			}
			catch (System.Exception)
			{
				Failure = true;
				return 0;
			}
		}

		/// <summary>Converts the AObject to a Double value.</summary>
		internal static double ToDouble([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			double result = 0;
			try
			{
				switch (VarType(AObject))
				{
					case Borland.Vcl.Units.Variants.varEmpty:
						break;
					case Borland.Vcl.Units.Variants.varNull:
						if (Borland.Vcl.VariantHelper.NullStrictConvert)
							VarTypeNullCastError(Borland.Vcl.Units.Variants.varDouble);
						break;
					case Borland.Vcl.Units.Variants.varSmallint:
						result = (short)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInteger:
						result = (int)AObject;
						break;
					case Borland.Vcl.Units.Variants.varSingle:
						result = (float)AObject;
						break;
					case Borland.Vcl.Units.Variants.varDouble:
						result = (double)AObject;
						break;
					case Borland.Vcl.Units.Variants.varCurrency:
						result = (double)(Borland.Delphi.Currency)AObject;
						break;
					case Borland.Vcl.Units.Variants.varDate:
						result = (double)(Borland.Delphi.TDateTime)AObject;
						break;
					case 8:
						result = StringToDouble(AObject as string, ref Failure);
						break;
					case Borland.Vcl.Units.Variants.varBoolean:
						// True becomes the helper's configured ordinal value, not 1.
						result = BooleanAsInteger((bool)AObject);
						break;
					case 12:
						result = System.Convert.ToDouble(AObject);
						break;
					case Borland.Vcl.Units.Variants.varDecimal:
						result = System.Decimal.ToDouble((Decimal)AObject);
						break;
					case Borland.Vcl.Units.Variants.varShortInt:
						result = (sbyte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varByte:
						result = (uint)(byte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varWord:
						result = (uint)(ushort)AObject;
						break;
					case Borland.Vcl.Units.Variants.varLongWord:
						result = (uint)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInt64:
						{
							// Int64 to double can lose precision above 2^53, but never produces
							// infinity.
							double LCopy = (double)(long)AObject;
							if (System.Double.IsInfinity(LCopy) || System.Double.IsNaN(LCopy))
								throw new System.OverflowException();
							else
								result = LCopy;
						}
						break;
					case Borland.Vcl.Units.Variants.varUInt64:
						{
							double LCopy = (double)(ulong)AObject;
							if (System.Double.IsInfinity(LCopy) || System.Double.IsNaN(LCopy))
								throw new System.OverflowException();
							else
								result = LCopy;
						}
						break;
					case 22:
						result = StringToDouble(Borland.Delphi.Units.System.__n52585a4b315c98648166f32b((char)AObject), ref Failure);
						break;
					case 23:
						// A DateTime becomes its OLE automation day number.
						result = ((System.DateTime)AObject).ToOADate();
						break;
					default:
						result = System.Convert.ToDouble(AObject);
						break;
				}
			}
			catch (System.Exception)
			{
				Failure = true;
			}
			return result;
		}

		/// <summary>Converts the AObject to a DateTime value.</summary>
		internal static System.DateTime ToDateTime([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			// A DateTime is returned as is. Any other value goes through the TDateTime conversion
			// and the explicit conversion to DateTime.
			if (AObject is System.DateTime)
				return (System.DateTime)AObject;
			else
				return (System.DateTime)ToTDateTime(AObject, ref Failure);
		}

		/// <summary>Converts the AObject to a string.</summary>
		internal static string ToString(cr Self, [In] Object AObject, ref bool Failure)
		{
			Failure = false;
			string result = "";
			try
			{
				switch (VarType(AObject))
				{
					case Borland.Vcl.Units.Variants.varEmpty:
						break;
					case Borland.Vcl.Units.Variants.varNull:
						if (Borland.Vcl.VariantHelper.NullStrictConvert)
							VarTypeNullCastError(8);
						break;
					case Borland.Vcl.Units.Variants.varSmallint:
						result = Borland.Vcl.Units.SysUtils.IntToStr((int)(short)AObject);
						break;
					case Borland.Vcl.Units.Variants.varInteger:
						result = Borland.Vcl.Units.SysUtils.IntToStr((int)AObject);
						break;
					case Borland.Vcl.Units.Variants.varSingle:
						result = Borland.Vcl.Units.SysUtils.FloatToStr((double)(float)AObject);
						break;
					case Borland.Vcl.Units.Variants.varDouble:
						result = Borland.Vcl.Units.SysUtils.FloatToStr((double)AObject);
						break;
					case Borland.Vcl.Units.Variants.varCurrency:
						result = Borland.Vcl.Units.SysUtils.CurrToStr((Borland.Delphi.Currency)AObject);
						break;
					case Borland.Vcl.Units.Variants.varDate:
						result = Borland.Vcl.Units.SysUtils.DateTimeToStr((Borland.Delphi.TDateTime)AObject);
						break;
					case 8:
						result = AObject as string;
						break;
					case Borland.Vcl.Units.Variants.varBoolean:
						// BoolToStr with true produces text rather than a number.
						// BooleanToStringRule can then force it to lower or upper case.
						result = Borland.Vcl.Units.SysUtils.BoolToStr((bool)AObject, true);
						if (Borland.Vcl.VariantHelper.BooleanToStringRule == Borland.Vcl.TBooleanToStringRule.LowerCase)
							result = Borland.Vcl.Units.SysUtils.LowerCase(result);
						else if (Borland.Vcl.VariantHelper.BooleanToStringRule == Borland.Vcl.TBooleanToStringRule.UpperCase)
							result = Borland.Vcl.Units.SysUtils.UpperCase(result);
						break;
					case 12:
						result = System.Convert.ToString(AObject);
						break;
					case Borland.Vcl.Units.Variants.varDecimal:
						// Decimal uses .NET formatting rather than the Delphi float formatting
						// used for Single and Double.
						result = ((Decimal)AObject).ToString();
						break;
					case Borland.Vcl.Units.Variants.varShortInt:
						result = Borland.Vcl.Units.SysUtils.IntToStr((int)(sbyte)AObject);
						break;
					case Borland.Vcl.Units.Variants.varByte:
						result = Borland.Vcl.Units.SysUtils.UIntToStr((uint)(byte)AObject);
						break;
					case Borland.Vcl.Units.Variants.varWord:
						result = Borland.Vcl.Units.SysUtils.UIntToStr((uint)(ushort)AObject);
						break;
					case Borland.Vcl.Units.Variants.varLongWord:
						result = Borland.Vcl.Units.SysUtils.UIntToStr((uint)AObject);
						break;
					case Borland.Vcl.Units.Variants.varInt64:
						result = Borland.Vcl.Units.SysUtils.IntToStr((long)AObject);
						break;
					case Borland.Vcl.Units.Variants.varUInt64:
						result = Borland.Vcl.Units.SysUtils.UIntToStr((ulong)AObject);
						break;
					case 22:
						result = Borland.Delphi.Units.System.__n52585a4b315c98648166f32b((char)AObject);
						break;
					case 23:
						result = Borland.Vcl.Units.SysUtils.DateTimeToStr((Borland.Delphi.TDateTime)(System.DateTime)AObject);
						break;
					default:
						result = System.Convert.ToString(AObject);
						break;
				}
			}
			catch (System.Exception)
			{
				Failure = true;
			}
			return result;
		}

		/// <summary>Converts the AObject to a Boolean value.</summary>
		internal static bool ToBoolean([In] Object AObject, ref bool Failure)
		{
			int LZeroValue = 0;
			Failure = false;
			bool result = false;
			try
			{
				switch (VarType(AObject))
				{
					case Borland.Vcl.Units.Variants.varEmpty:
						break;
					case Borland.Vcl.Units.Variants.varNull:
						if (Borland.Vcl.VariantHelper.NullStrictConvert)
							VarTypeNullCastError(Borland.Vcl.Units.Variants.varBoolean);
						break;
					case Borland.Vcl.Units.Variants.varSmallint:
						result = (short)AObject != 0;
						break;
					case Borland.Vcl.Units.Variants.varInteger:
						result = (int)AObject != 0;
						break;
					case Borland.Vcl.Units.Variants.varSingle:
						result = (float)AObject != 0;
						break;
					case Borland.Vcl.Units.Variants.varDouble:
						result = (double)AObject != 0;
						break;
					case Borland.Vcl.Units.Variants.varCurrency:
						result = (Borland.Delphi.Currency)AObject != (Borland.Delphi.Currency)0;
						break;
					case Borland.Vcl.Units.Variants.varDate:
						result = (Borland.Delphi.TDateTime)AObject != (Borland.Delphi.TDateTime)0;
						break;
					case 8:
						// Text tries a boolean word, then an integer, then a date. A date parse
						// that throws is caught below as Failure.
						result = StringToBoolean(AObject as string);
						break;
					case Borland.Vcl.Units.Variants.varBoolean:
						result = (bool)AObject;
						break;
					case 12:
						result = System.Convert.ToBoolean(AObject);
						break;
					case Borland.Vcl.Units.Variants.varDecimal:
						// The int zero converts implicitly to Decimal, so any non-zero Decimal is
						// true.
						result = (Decimal)AObject != LZeroValue;
						break;
					case Borland.Vcl.Units.Variants.varShortInt:
						result = (sbyte)AObject != 0;
						break;
					case Borland.Vcl.Units.Variants.varByte:
						result = (byte)AObject != 0;
						break;
					case Borland.Vcl.Units.Variants.varWord:
						result = (ushort)AObject != 0;
						break;
					case Borland.Vcl.Units.Variants.varLongWord:
						result = (uint)AObject != 0;
						break;
					case Borland.Vcl.Units.Variants.varInt64:
						result = (long)AObject != 0;
						break;
					case Borland.Vcl.Units.Variants.varUInt64:
						result = (ulong)AObject != 0;
						break;
					case 22:
						result = StringToBoolean(Borland.Delphi.Units.System.__n52585a4b315c98648166f32b((char)AObject));
						break;
					case 23:
						{
							System.DateTime LDateTime = (System.DateTime)AObject;
							// A DateTime is true unless its OLE day number is exactly zero.
							result = LDateTime.ToOADate() != LZeroValue;
						}
						break;
					default:
						result = System.Convert.ToBoolean(AObject);
						break;
				}
			}
			catch (System.Exception)
			{
				Failure = true;
			}
			return result;
		}

		/// <summary>Converts the AObject to a Decimal value.</summary>
		internal static Decimal ToDecimal([In] Object AObject, ref bool Failure)
		{
			int LZeroValue = 0;
			Failure = false;
			Decimal result = LZeroValue;
			try
			{
				switch (VarType(AObject))
				{
					case Borland.Vcl.Units.Variants.varEmpty:
						break;
					case Borland.Vcl.Units.Variants.varNull:
						if (Borland.Vcl.VariantHelper.NullStrictConvert)
							VarTypeNullCastError(Borland.Vcl.Units.Variants.varDecimal);
						break;
					case Borland.Vcl.Units.Variants.varSmallint:
						result = (Decimal)(short)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInteger:
						result = (Decimal)(int)AObject;
						break;
					case Borland.Vcl.Units.Variants.varSingle:
						// new Decimal(float) keeps about seven significant digits.
						result = new Decimal((float)AObject);
						break;
					case Borland.Vcl.Units.Variants.varDouble:
						result = new Decimal((double)AObject);
						break;
					case Borland.Vcl.Units.Variants.varCurrency:
						result = (Decimal)(Borland.Delphi.Currency)AObject;
						break;
					case Borland.Vcl.Units.Variants.varDate:
						// The date is stored as its OLE day number.
						result = new Decimal((double)(Borland.Delphi.TDateTime)AObject);
						break;
					case 8:
						result = StringToDecimal(ref Failure, AObject as string);
						break;
					case Borland.Vcl.Units.Variants.varBoolean:
						result = (Decimal)BooleanAsInteger((bool)AObject);
						break;
					case 12:
						result = System.Convert.ToDecimal(AObject);
						break;
					case Borland.Vcl.Units.Variants.varDecimal:
						result = (Decimal)AObject;
						break;
					case Borland.Vcl.Units.Variants.varShortInt:
						result = (Decimal)(sbyte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varByte:
						result = (Decimal)(byte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varWord:
						result = (Decimal)(ushort)AObject;
						break;
					case Borland.Vcl.Units.Variants.varLongWord:
						result = (Decimal)(uint)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInt64:
						result = (Decimal)(long)AObject;
						break;
					case Borland.Vcl.Units.Variants.varUInt64:
						result = (Decimal)(ulong)AObject;
						break;
					case 22:
						result = StringToDecimal(ref Failure, Borland.Delphi.Units.System.__n52585a4b315c98648166f32b((char)AObject));
						break;
					case 23:
						{
							System.DateTime LDateTime = (System.DateTime)AObject;
							result = new Decimal(LDateTime.ToOADate());
						}
						break;
					default:
						result = System.Convert.ToDecimal(AObject);
						break;
				}
			}
			catch (System.Exception)
			{
				Failure = true;
			}
			return result;
		}

		/// <summary>Converts the AObject to an SByte value with range checking.</summary>
		internal static sbyte ToSByte([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			try
			{
				int LResult = ToInt32(AObject, ref Failure);
				if (LResult < System.SByte.MinValue || LResult > System.SByte.MaxValue)
					throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
				else
					return (sbyte)LResult;
			}
			catch (System.Exception)
			{
				Failure = true;
				return 0;
			}
		}

		/// <summary>Converts the AObject to a Byte value with range checking.</summary>
		internal static byte ToByte([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			try
			{
				uint LResult = ToUInt32(AObject, ref Failure);
				if (LResult > System.Byte.MaxValue)
					throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
				else
					return (byte)LResult;
			}
			catch (System.Exception)
			{
				Failure = true;
				return 0;
			}
		}

		/// <summary>Converts the AObject to an UInt16 value with range checking.</summary>
		internal static ushort ToUInt16([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			try
			{
				uint LResult = ToUInt32(AObject, ref Failure);
				if (LResult > System.UInt16.MaxValue)
					throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
				else
					return (ushort)LResult;
			}
			catch (System.Exception)
			{
				Failure = true;
				return 0;
			}
		}

		/// <summary>Converts the AObject to an UInt32 value.</summary>
		internal static uint ToUInt32([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			uint result = 0;
			try
			{
				switch (VarType(AObject))
				{
					case Borland.Vcl.Units.Variants.varEmpty:
						break;
					case Borland.Vcl.Units.Variants.varNull:
						if (Borland.Vcl.VariantHelper.NullStrictConvert)
							VarTypeNullCastError(Borland.Vcl.Units.Variants.varLongWord);
						break;
					case Borland.Vcl.Units.Variants.varSmallint:
						{
							int LResult = (short)AObject;
							// Negative values cannot become unsigned and fail. For example, -1
							// fails.
							if (LResult < 0)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (uint)LResult;
						}
						break;
					case Borland.Vcl.Units.Variants.varInteger:
						{
							int LResult = (int)AObject;
							if (LResult < System.UInt32.MinValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (uint)LResult;
						}
						break;
					case Borland.Vcl.Units.Variants.varSingle:
						{
							long LResult = checked((long)System.Math.Round((double)(float)AObject));
							if (LResult < System.UInt32.MinValue || LResult > System.UInt32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (uint)LResult;
						}
						break;
					case Borland.Vcl.Units.Variants.varDouble:
						{
							long LResult = checked((long)System.Math.Round((double)AObject));
							if (LResult < System.UInt32.MinValue || LResult > System.UInt32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (uint)LResult;
						}
						break;
					case Borland.Vcl.Units.Variants.varCurrency:
						{
							long LResult = Borland.Delphi.Currency.op_Round((Borland.Delphi.Currency)AObject);
							if (LResult < System.UInt32.MinValue || LResult > System.UInt32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (uint)LResult;
						}
						break;
					case Borland.Vcl.Units.Variants.varDate:
						{
							long LResult = Borland.Delphi.TDateTime.op_Round((Borland.Delphi.TDateTime)AObject);
							if (LResult < System.UInt32.MinValue || LResult > System.UInt32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (uint)LResult;
						}
						break;
					case 8:
						result = StringToUInt32(AObject as string);
						break;
					case Borland.Vcl.Units.Variants.varBoolean:
						{
							// The absolute value is taken, so a negative true ordinal still
							// becomes a positive number.
							int LResult = System.Math.Abs(BooleanAsInteger((bool)AObject));
							if (LResult < System.UInt32.MinValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (uint)LResult;
						}
						break;
					case 12:
						result = System.Convert.ToUInt32(AObject);
						break;
					case Borland.Vcl.Units.Variants.varDecimal:
						result = System.Decimal.ToUInt32((Decimal)AObject);
						break;
					case Borland.Vcl.Units.Variants.varShortInt:
						{
							sbyte LResult = (sbyte)AObject;
							// Negative signed bytes fail, the same as other negative inputs.
							if (LResult < System.UInt32.MinValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (uint)LResult;
						}
						break;
					case Borland.Vcl.Units.Variants.varByte:
						result = (byte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varWord:
						result = (ushort)AObject;
						break;
					case Borland.Vcl.Units.Variants.varLongWord:
						result = (uint)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInt64:
						{
							long LResult = (long)AObject;
							if (LResult < System.UInt32.MinValue || LResult > System.UInt32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (uint)LResult;
						}
						break;
					case Borland.Vcl.Units.Variants.varUInt64:
						// Convert.ToUInt32 throws OverflowException above UInt32.MaxValue.
						result = System.Convert.ToUInt32((ulong)AObject);
						break;
					case 22:
						result = StringToUInt32(Borland.Delphi.Units.System.__n52585a4b315c98648166f32b((char)AObject));
						break;
					case 23:
						{
							System.DateTime LDateTime = (System.DateTime)AObject;
							// The OLE day number is rounded and must fit in UInt32.
							long LResult = checked((long)System.Math.Round(LDateTime.ToOADate()));
							if (LResult < System.UInt32.MinValue || LResult > System.UInt32.MaxValue)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (uint)LResult;
						}
						break;
					default:
						result = System.Convert.ToUInt32(AObject);
						break;
				}
			}
			catch (System.Exception)
			{
				Failure = true;
			}
			return result;
		}

		/// <summary>Converts the AObject to an Int64 value.</summary>
		internal static long ToInt64([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			long result = 0;
			try
			{
				switch (VarType(AObject))
				{
					case Borland.Vcl.Units.Variants.varEmpty:
						break;
					case Borland.Vcl.Units.Variants.varNull:
						if (Borland.Vcl.VariantHelper.NullStrictConvert)
							VarTypeNullCastError(Borland.Vcl.Units.Variants.varInt64);
						break;
					case Borland.Vcl.Units.Variants.varSmallint:
						result = (short)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInteger:
						result = (int)AObject;
						break;
					case Borland.Vcl.Units.Variants.varSingle:
						result = checked((long)System.Math.Round((double)(float)AObject));
						break;
					case Borland.Vcl.Units.Variants.varDouble:
						result = checked((long)System.Math.Round((double)AObject));
						break;
					case Borland.Vcl.Units.Variants.varCurrency:
						result = Borland.Delphi.Currency.op_Round((Borland.Delphi.Currency)AObject);
						break;
					case Borland.Vcl.Units.Variants.varDate:
						result = Borland.Delphi.TDateTime.op_Round((Borland.Delphi.TDateTime)AObject);
						break;
					case 8:
						result = StringToInt64(AObject as string);
						break;
					case Borland.Vcl.Units.Variants.varBoolean:
						result = BooleanAsInteger((bool)AObject);
						break;
					case 12:
						result = System.Convert.ToInt64(AObject);
						break;
					case Borland.Vcl.Units.Variants.varDecimal:
						result = System.Decimal.ToInt64((Decimal)AObject);
						break;
					case Borland.Vcl.Units.Variants.varShortInt:
						result = (sbyte)AObject;//cast to sbyte ensures sign is taken into account
						break;
					case Borland.Vcl.Units.Variants.varByte:
						// Widening through ulong keeps the value non-negative.
						result = (long)(ulong)(byte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varWord:
						result = (long)(ulong)(ushort)AObject;
						break;
					case Borland.Vcl.Units.Variants.varLongWord:
						result = (long)(ulong)(uint)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInt64:
						result = (long)AObject;
						break;
					case Borland.Vcl.Units.Variants.varUInt64:
						// UInt64 values above Int64.MaxValue throw OverflowException.
						result = System.Convert.ToInt64(System.Convert.ToUInt64(AObject));
						break;
					case 22:
						result = StringToInt64(Borland.Delphi.Units.System.__n52585a4b315c98648166f32b((char)AObject));
						break;
					case 23:
						{
							System.DateTime LDateTime = (System.DateTime)AObject;
							result = checked((long)System.Math.Round(LDateTime.ToOADate()));
						}
						break;
					default:
						result = System.Convert.ToInt64(AObject);
						break;
				}
			}
			catch (System.Exception)
			{
				Failure = true;
			}
			return result;
		}

		/// <summary>Converts the AObject to an UInt64 value.</summary>
		internal static ulong ToUInt64([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			ulong result = 0;
			try
			{
				switch (VarType(AObject))
				{
					case Borland.Vcl.Units.Variants.varEmpty:
						break;
					case Borland.Vcl.Units.Variants.varNull:
						if (Borland.Vcl.VariantHelper.NullStrictConvert)
							VarTypeNullCastError(Borland.Vcl.Units.Variants.varUInt64);
						break;
					case Borland.Vcl.Units.Variants.varSmallint:
						// Convert.ToUInt64 throws for negative values, so -1 fails here.
						result = System.Convert.ToUInt64((short)AObject);
						break;
					case Borland.Vcl.Units.Variants.varInteger:
						result = System.Convert.ToUInt64((int)AObject);
						break;
					case Borland.Vcl.Units.Variants.varSingle:
						// Fractional values are rounded, and a negative result sets Failure rather
						// than throwing.
						result = RoundToUInt64(ref Failure, (float)AObject);
						break;
					case Borland.Vcl.Units.Variants.varDouble:
						result = RoundToUInt64(ref Failure, (double)AObject);
						break;
					case Borland.Vcl.Units.Variants.varCurrency:
						result = RoundToUInt64(ref Failure, (double)(Borland.Delphi.Currency)AObject);
						break;
					case Borland.Vcl.Units.Variants.varDate:
						result = RoundToUInt64(ref Failure, (double)(Borland.Delphi.TDateTime)AObject);
						break;
					case 8:
						result = StringToUInt64(ref Failure, AObject as string);
						break;
					case Borland.Vcl.Units.Variants.varBoolean:
						{
							// The absolute value makes true non-negative, whatever sign the
							// configured ordinal has.
							long LBooleanValue = System.Math.Abs(BooleanAsInteger((bool)AObject));
							if (LBooleanValue < 0)
								throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
							else
								result = (ulong)LBooleanValue;
						}
						break;
					case 12:
						result = System.Convert.ToUInt64(AObject);
						break;
					case Borland.Vcl.Units.Variants.varDecimal:
						result = System.Decimal.ToUInt64((Decimal)AObject);
						break;
					case Borland.Vcl.Units.Variants.varShortInt:
						result = System.Convert.ToUInt64((sbyte)AObject);
						break;
					case Borland.Vcl.Units.Variants.varByte:
						result = (uint)(byte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varWord:
						result = (uint)(ushort)AObject;
						break;
					case Borland.Vcl.Units.Variants.varLongWord:
						result = (uint)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInt64:
						result = System.Convert.ToUInt64((long)AObject);
						break;
					case Borland.Vcl.Units.Variants.varUInt64:
						result = (ulong)AObject;
						break;
					case 22:
						result = StringToUInt64(ref Failure, Borland.Delphi.Units.System.__n52585a4b315c98648166f32b((char)AObject));
						break;
					case 23:
						{
							System.DateTime LDateTime = (System.DateTime)AObject;
							result = RoundToUInt64(ref Failure, LDateTime.ToOADate());
						}
						break;
					default:
						result = System.Convert.ToUInt64(AObject);
						break;
				}
			}
			catch (System.Exception)
			{
				Failure = true;
			}
			return result;
		}

		/// <summary>Converts the AObject to a char.</summary>
		internal static char ToChar([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			char result;
			if (AObject is System.Char)
				return (char)AObject;
			else
			{
				string LString = ToString(cr.kp, AObject, ref Failure);
				// Only the first character of the string form is kept.
				if (Failure == false && LString.Length > 0)
					result = LString[0];
				else
					result = '\0';
			}
			return result;
		}

		/// <summary>Converts the AObject to a Currency value.</summary>
		internal static Currency ToCurrency([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			Currency result = (Currency)0;
			try
			{
				switch (VarType(AObject))
				{
					case Borland.Vcl.Units.Variants.varEmpty:
						break;
					case Borland.Vcl.Units.Variants.varNull:
						if (Borland.Vcl.VariantHelper.NullStrictConvert)
							VarTypeNullCastError(Borland.Vcl.Units.Variants.varCurrency);
						break;
					case Borland.Vcl.Units.Variants.varSmallint:
						result = (Currency)(int)(short)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInteger:
						result = (Currency)(int)AObject;
						break;
					case Borland.Vcl.Units.Variants.varSingle:
						// Going through Decimal keeps seven significant digits of a float. For
						// example, 0.1f becomes 0.1 rather than 0.100000001490116.
						result = (Currency)new Decimal((float)AObject);
						break;
					case Borland.Vcl.Units.Variants.varDouble:
						result = (Currency)(double)AObject;
						break;
					case Borland.Vcl.Units.Variants.varCurrency:
						result = (Currency)AObject;
						break;
					case Borland.Vcl.Units.Variants.varDate:
						result = (Currency)(double)(Borland.Delphi.TDateTime)AObject;
						break;
					case 8:
						result = StringToCurrency(AObject as string);
						break;
					case Borland.Vcl.Units.Variants.varBoolean:
						result = (Currency)BooleanAsInteger((bool)AObject);
						break;
					case 12:
						result = (Currency)System.Convert.ToDecimal(AObject);
						break;
					case Borland.Vcl.Units.Variants.varDecimal:
						result = (Currency)(Decimal)AObject;
						break;
					case Borland.Vcl.Units.Variants.varShortInt:
						result = (Currency)(int)(sbyte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varByte:
						result = (Currency)(int)(byte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varWord:
						result = (Currency)(int)(ushort)AObject;
						break;
					case Borland.Vcl.Units.Variants.varLongWord:
						// Widening through ulong and long keeps the unsigned value positive before
						// the Currency conversion.
						result = (Currency)(long)(ulong)(uint)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInt64:
						result = (Currency)(long)AObject;
						break;
					case Borland.Vcl.Units.Variants.varUInt64:
						{
							// The value is converted through double, so very large UInt64 values
							// lose precision before becoming Currency.
							double LCopy = (double)(ulong)AObject;
							if (System.Double.IsInfinity(LCopy) || System.Double.IsNaN(LCopy))
								throw new System.OverflowException();
							else
								result = (Currency)LCopy;
						}
						break;
					case 22:
						result = StringToCurrency(Borland.Delphi.Units.System.__n52585a4b315c98648166f32b((char)AObject));
						break;
					case 23:
						{
							System.DateTime LDateTime = (System.DateTime)AObject;
							result = (Currency)LDateTime.ToOADate();
						}
						break;
					default:
						result = (Currency)System.Convert.ToDecimal(AObject);
						break;
				}
			}
			catch (System.Exception)
			{
				Failure = true;
			}
			return result;
		}

		/// <summary>Converts the AObject to a DateTime value.</summary>
		internal static Borland.Delphi.TDateTime ToTDateTime([In] Object AObject, ref bool Failure)
		{
			Failure = false;
			Borland.Delphi.TDateTime result = (Borland.Delphi.TDateTime)0;
			try
			{
				switch (VarType(AObject))
				{
					case Borland.Vcl.Units.Variants.varEmpty:
						break;
					case Borland.Vcl.Units.Variants.varNull:
						if (Borland.Vcl.VariantHelper.NullStrictConvert)
							VarTypeNullCastError(Borland.Vcl.Units.Variants.varDouble);
						break;
					case Borland.Vcl.Units.Variants.varSmallint:
						result = (Borland.Delphi.TDateTime)(int)(short)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInteger:
						result = (Borland.Delphi.TDateTime)(int)AObject;
						break;
					case Borland.Vcl.Units.Variants.varSingle:
						result = (Borland.Delphi.TDateTime)(double)(float)AObject;
						break;
					case Borland.Vcl.Units.Variants.varDouble:
						result = (Borland.Delphi.TDateTime)(double)AObject;
						break;
					case Borland.Vcl.Units.Variants.varCurrency:
						result = (Borland.Delphi.TDateTime)(double)(Borland.Delphi.Currency)AObject;
						break;
					case Borland.Vcl.Units.Variants.varDate:
						result = (Borland.Delphi.TDateTime)AObject;
						break;
					case 8:
						result = (Borland.Delphi.TDateTime)StringToTDateTime(AObject as string);
						break;
					case Borland.Vcl.Units.Variants.varBoolean:
						result = (Borland.Delphi.TDateTime)BooleanAsInteger((bool)AObject);
						break;
					case 12:
						result = (Borland.Delphi.TDateTime)System.Convert.ToDouble(AObject);
						break;
					case Borland.Vcl.Units.Variants.varDecimal:
						result = (Borland.Delphi.TDateTime)(double)(Decimal)AObject;
						break;
					case Borland.Vcl.Units.Variants.varShortInt:
						result = (Borland.Delphi.TDateTime)(int)(sbyte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varByte:
						result = (Borland.Delphi.TDateTime)(int)(byte)AObject;
						break;
					case Borland.Vcl.Units.Variants.varWord:
						result = (Borland.Delphi.TDateTime)(int)(ushort)AObject;
						break;
					case Borland.Vcl.Units.Variants.varLongWord:
						// Widening through ulong and long keeps the unsigned value positive.
						result = (Borland.Delphi.TDateTime)(long)(ulong)(uint)AObject;
						break;
					case Borland.Vcl.Units.Variants.varInt64:
						result = (Borland.Delphi.TDateTime)(long)AObject;
						break;
					case Borland.Vcl.Units.Variants.varUInt64:
						{
							double LCopy = (double)(ulong)AObject;
							if (System.Double.IsInfinity(LCopy) || System.Double.IsNaN(LCopy))
								throw new System.OverflowException();
							else
								result = (Borland.Delphi.TDateTime)LCopy;
						}
						break;
					case 22:
						result = (Borland.Delphi.TDateTime)StringToTDateTime(Borland.Delphi.Units.System.__n52585a4b315c98648166f32b((char)AObject));
						break;
					case 23:
						result = (Borland.Delphi.TDateTime)(System.DateTime)AObject;
						break;
					default:
						// Other types must be convertible by Convert.ToDateTime. Otherwise the
						// catch reports Failure.
						result = (Borland.Delphi.TDateTime)System.Convert.ToDateTime(AObject);
						break;
				}
			}
			catch (System.Exception)
			{
				Failure = true;
			}
			return result;
		}

		/// <summary>Generates a fatal Delphi exception: Cannot invoke the Variant operator more specifically, similar to the Delphi VarInvalidOp.</summary>
		public static void VarInvalidOpError()
		{
			throw new Borland.Vcl.EVariantInvalidOpError(Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SInvalidVarOp"));
		}

		/// <summary>Generates a standardized rasing for the Variant subtype method support by this unit, equivalent to the Delphi VarInvalidOpError.</summary>
		public static void VarInvalidOpError([In] int ASourceType)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantInvalidOpError.__n0cabf13e5123864933806792.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SVariantInvalidOpOn1"),new object[]{Borland.Vcl.Units.Variants.VarTypeAsText(ASourceType)});
		}

		/// <summary>Generates a standardized rasing for the Variant subtype method support by this unit, equivalent to the Delphi VarInvalidOpError.</summary>
		public static void VarInvalidOpError([In] int ASourceType, [In] int ADestType)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantInvalidOpError.__n0cabf13e5123864933806792.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SVariantInvalidOpOn2"),new object[]{Borland.Vcl.Units.Variants.VarTypeAsText(ASourceType),Borland.Vcl.Units.Variants.VarTypeAsText(ADestType)});
		}

		/// <summary>Generates a standardized rasing for the Variant subtype method support by this unit, equivalent to the Delphi VarInvalidOpError.</summary>
		public static void VarInvalidOpError([In] string AOperation, [In] int ASourceType)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantInvalidOpError.__n0cabf13e5123864933806792.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SVariantInvalidOpXOn1"),new object[]{AOperation,Borland.Vcl.Units.Variants.VarTypeAsText(ASourceType)});
		}

		/// <summary>Generates a standardized rasing for the Variant subtype method support by this unit, equivalent to the Delphi VarInvalidOpError.</summary>
		public static void VarInvalidOpError([In] string AOperation, [In] int ASourceType, [In] int ADestType)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantInvalidOpError.__n0cabf13e5123864933806792.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SVariantInvalidOpXOn2"),new object[]{AOperation,Borland.Vcl.Units.Variants.VarTypeAsText(ASourceType),Borland.Vcl.Units.Variants.VarTypeAsText(ADestType)});
		}

		/// <summary>Generates a standardized rasing for using the Variant subtype with a null.</summary>
		public static void VarInvalidNullOpError([In] string AOperation)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantInvalidNullOpError.__n65dfc67b26d5b5f23289e19e.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SInvalidVarNullOp"),new object[]{AOperation});
		}

		/// <summary>Generates a standardized rasing for the Variant subtype method invoke support by this unit, equivalent to the Delphi VarInvalidInvokeError.</summary>
		public static void VarInvalidInvokeError([In] string AMethod, [In] int ASourceType)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantInvalidInvokeError.__n1c23fb51154b3b10085f2f7a.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SVariantInvalidInvoke"),new object[]{AMethod,Borland.Vcl.Units.Variants.VarTypeAsText(ASourceType)});
		}

		/// <summary>Generates a standardized rasing for using the Variant subtype method invoke support by this unit, equivalent to the Delphi VarInvalidInvokeError.</summary>
		public static void VarInvalidInvokeError([In] string AMethod, [In] int ASourceType, [In] int ADestType)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantInvalidInvokeError.__n1c23fb51154b3b10085f2f7a.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SVariantInvalidInvoke"),new object[]{AMethod,Borland.Vcl.Units.Variants.VarTypeAsText(ASourceType),Borland.Vcl.Units.Variants.VarTypeAsText(ADestType)});
		}

		/// <summary>Generates a fatal Delphi exception: Can not coerce/cast to the type.</summary>
		public static void VarTypeCastError()
		{
			throw new Borland.Vcl.EVariantTypeCastError(Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SInvalidVarCast"));
		}

		/// <summary>Generates a standardized rasing for using the Variant sub type with coercion or casting support in this unit, equivalent to the Delphi VarTypeCastError.</summary>
		public static void VarTypeCastError([In] int ASourceType)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantTypeCastError.__n5428f42a5df28abf023f48a2.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SVariantTypeCastOn"),new object[]{Borland.Vcl.Units.Variants.VarTypeAsText(ASourceType)});
		}

		/// <summary>Generates a standardized rasing for using the Variant sub type with coercion or casting support in this unit, equivalent to the Delphi VarTypeCastError.</summary>
		public static void VarTypeCastError([In] int ASourceType, [In] int ADestType)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantTypeCastError.__n5428f42a5df28abf023f48a2.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SVariantTypeCastTo"),new object[]{Borland.Vcl.Units.Variants.VarTypeAsText(ASourceType),Borland.Vcl.Units.Variants.VarTypeAsText(ADestType)});
		}

		/// <summary>Generates a standardized rasing for using the Variant subtype with null coercion support in this unit, equivalent to the Delphi VarTypeNullCastError.</summary>
		public static void VarTypeNullCastError([In] int ASourceType)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantTypeNullCastError.__n7743434080f0cbaf757db32e.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SVariantTypeCastTo"),new object[]{Borland.Vcl.Units.Variants.VarTypeAsText(ASourceType),Borland.Vcl.Units.Variants.VarTypeAsText(Borland.Vcl.Units.Variants.varNull)});
		}

		/// <summary>Generates a standardized rasing for using the Variant sub type with overflow coercion or casting support in this unit, equivalent to the Delphi VarTypeCastOverflowError.</summary>
		public static void VarTypeCastOverflowError([In] int ASourceType)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantTypeCastOverflowError.__n9c7098ed8f9e10efb3c643a5.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SVarTypeConvertOverflow1"),new object[]{Borland.Vcl.Units.Variants.VarTypeAsText(ASourceType)});
		}

		/// <summary>Generates a standardized rasing for using the Variant sub type with overflow coercion or casting support in this unit, equivalent to the Delphi VarTypeCastOverflowError.</summary>
		public static void VarTypeCastOverflowError([In] int ASourceType, [In] int ADestType)
		{
			throw Borland.Vcl.EVariantError.CreateFmt(Borland.Vcl.EVariantTypeCastOverflowError.__n9c7098ed8f9e10efb3c643a5.__nb235c1e93c71e7796b98d39c,Borland.Delphi.Units.System.__n1ed976cf218efd4876055e6d(typeof(Borland.Vcl.Units.SysConst),"Borland.Vcl.SysConst:SVarTypeConvertOverflow2"),new object[]{Borland.Vcl.Units.Variants.VarTypeAsText(ASourceType),Borland.Vcl.Units.Variants.VarTypeAsText(ADestType)});
		}

		/// <summary>Handles an exception that usually represents the failure of an operator to be supported by the types of the values or if another exception is unknown then it will expect that the Variant value is unsupported with the operator for the combination of values.</summary>
		public static void UnhandledOperationException(System.Exception E, [In] string AOperation, [In][Variant] Object ALeft, [In][Variant] Object ARight)
		{
			if (HandleExceptionTranslation(E, VarType(ALeft), VarType(ARight)))
				VarInvalidOpError(AOperation, VarType(ALeft), VarType(ARight));
		}

		/// <summary>Handles an exception that usually represents the failure of a method to be supported by the types of the values or if another exception is unknown then it will expect that one of the Variant value is unsupported calling this method for the left or right value.</summary>
		public static void UnhandledInvokeException(System.Exception E, [In] string AMethod, [In][Variant] Object ALeft, [In][Variant] Object ARight)
		{
			if (HandleExceptionTranslation(E, VarType(ALeft), VarType(ARight)))
				VarInvalidInvokeError(AMethod, VarType(ALeft), VarType(ARight));
		}

		/// <summary>Handles an exception thrown from within a class delcaration method which was called from a non manual invoke path like a binary expression and it will expect that the Variant value is unsupported calling this method.</summary>
		public static void UnhandledInvokeException(System.Exception E, [In] string AMethod, [In][Variant] Object AValue)
		{
			if (HandleExceptionTranslation(E, VarType(AValue)))
				VarInvalidInvokeError(AMethod, VarType(AValue));
		}

		/// <summary>This will convert from a system type value stored in an Object into a Variant type value, returns a value from the Variant subtypes Borland.Vcl.Units.Variants constants declarations.</summary>
		public static int VarType([In][Variant] Object AValue)
		{
			// A null value maps to the empty var type.
			int result = VarType(AValue != null ? AValue.GetType() : null);
			return result;
		}

		/// <summary>This will convert from a system type value stored in an Object into a Variant type value, returns a value from the Variant subtypes Borland.Vcl.Units.Variants constants declarations.</summary>
		public static int VarType([In] Type ASystemType)
		{
			if (ASystemType == null)
				return Borland.Vcl.Units.Variants.varEmpty;
			else
			{
				int[] CTypeCodeToVarTypeArray = ExtendedVariantHelperUnit.Units.ExtendedVariantHelperUnit.CTypeCodeToVarTypeArray;
				TypeCode LTypeCode = Type.GetTypeCode(ASystemType);
				if ((int)LTypeCode > 20)
					throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
				int result = CTypeCodeToVarTypeArray[(int)LTypeCode];
				// Var type 12 is refined for Currency, TDateTime, arrays and registered custom
				// types. Any other object keeps 12.
				if (result == 12)
				{
					if (ASystemType.Equals(typeof(Borland.Delphi.Currency)))
						result = Borland.Vcl.Units.Variants.varCurrency;
					else if (ASystemType.Equals(typeof(Borland.Delphi.TDateTime)))
						result = Borland.Vcl.Units.Variants.varDate;
					else if (ASystemType.IsArray)
						if (ASystemType.HasElementType)
						{
							Type LElementType = ASystemType.GetElementType();
							// An array of arrays is given varArray combined with 12, not the inner
							// element's type.
							if (LElementType.IsArray)
								result = Borland.Vcl.Units.Variants.varArray | 12;
							else
								result = Borland.Vcl.Units.Variants.varArray | VarType(ASystemType.GetElementType());
						}
						else
							result = Borland.Vcl.Units.Variants.varArray | 12;
					else
					{
						// The registered custom types are read under the read lock, so
						// registration cannot change the array during the scan.
						CustomVarTypeLocker.BeginRead();
						try
						{
							int I;
							int I_Count;
							// An exact type match is searched for first, so a registered subclass
							// wins over a registered base class. Custom var types are numbered
							// from 256.
							for (I_Count = LastCustomVarType, I = 0; I <= I_Count; I++)
								if (CustomVarTypes[I].Equals(ASystemType))
									return I + 256;
							// If no exact match exists, the first registered type the value can be
							// assigned to is used.
							for (I_Count = LastCustomVarType, I = 0; I <= I_Count; I++)
								if (CustomVarTypes[I].IsAssignableFrom(ASystemType))
									return I + 256;
						}
						finally
						{
							// The lock is released even when the scan returns from inside the
							// loop.
							CustomVarTypeLocker.EndRead();
						}
					}
				}
				return result;
			}
		}

		/// <summary>This will convert from a system type value stored in an Object into a Variant type value, returns a value from the Variant subtypes Borland.Vcl.Units.Variants constants declarations.</summary>
		public static int VariantType([In] Object AObject)
		{
			if (AObject == null)
				return Borland.Vcl.Units.Variants.varEmpty;
			else
				return VarType(AObject.GetType());
		}

		/// <summary>Checks to see if AValue is null.</summary>
		public static bool IsNull([In][Variant] Object AValue)
		{
			// Only DBNull counts as null here. A plain null reference is the empty value.
			bool result = (AValue is System.DBNull);
			return result;
		}

		/// <summary>Will perform the conversion of the AValue Variant to a system type declared from within the ASystemType reference value.</summary>
		[return: Variant]
		public static Object CopyAsSystemType([In][Variant] Object AValue, [In] Type ASystemType, ref bool Failure, [DefaultParameterValue(true)] bool Reattempt)
		{
			Failure = false;
			// The result starts as Unassigned, so every failure path returns Unassigned unless it
			// sets a value.
			Object result = Borland.Vcl.Units.Variants.Unassigned();
			try
			{
				// A value that is already an instance of the target type is returned as is, with
				// no conversion. A null AValue is never an instance, so it always goes on to the
				// TypeCode switch.
				if (ASystemType != null && ASystemType.IsInstanceOfType(AValue))
					result = AValue;
				else
				{
					TypeCode LTypeCode;
					if (ASystemType != null)
						LTypeCode = Type.GetTypeCode(ASystemType);
					else
						LTypeCode = System.TypeCode.Empty;
					// Under strict null conversion, DBNull can only become DBNull. Any other
					// target type raises a null-cast error, which the outer catch then turns into
					// Failure and Unassigned.
					if (Borland.Vcl.VariantHelper.NullStrictConvert && IsNull(AValue))
					{
						if (LTypeCode == TypeCode.DBNull)
							result = Borland.Vcl.Units.Variants.Null();
						else
						{
							// Raises the null-cast error. The assignment below it only runs if
							// that call returns.
							VarTypeNullCastError(VarType(ASystemType));/*raising exception*/
							result = Borland.Vcl.Units.Variants.Unassigned();
						}
					}
					else
					{
						try
						{
							switch (LTypeCode)
							{
								// A null ASystemType reaches this branch because its TypeCode was
								// set to Empty above. The result is Unassigned rather than an
								// exception.
								case TypeCode.Empty:
									result = Borland.Vcl.Units.Variants.Unassigned();
									break;
								case TypeCode.DBNull:
									result = Borland.Vcl.Units.Variants.Null();
									break;
								case TypeCode.Boolean:
									result = ToBoolean(AValue, ref Failure);
									break;
								case TypeCode.Char:
									result = ToChar(AValue, ref Failure);
									break;
								case TypeCode.SByte:
									result = ToSByte(AValue, ref Failure);
									break;
								case TypeCode.Byte:
									result = ToByte(AValue, ref Failure);
									break;
								case TypeCode.Int16:
									result = ToInt16(AValue, ref Failure);
									break;
								case TypeCode.UInt16:
									result = ToUInt16(AValue, ref Failure);
									break;
								case TypeCode.Int32:
									result = ToInt32(AValue, ref Failure);
									break;
								case TypeCode.UInt32:
									result = ToUInt32(AValue, ref Failure);
									break;
								case TypeCode.Int64:
									result = ToInt64(AValue, ref Failure);
									break;
								case TypeCode.UInt64:
									result = ToUInt64(AValue, ref Failure);
									break;
								case TypeCode.Single:
									result = ToSingle(AValue, ref Failure);
									break;
								case TypeCode.Double:
									result = ToDouble(AValue, ref Failure);
									break;
								case TypeCode.Decimal:
									result = ToDecimal(AValue, ref Failure);
									break;
								case TypeCode.DateTime:
									result = ToDateTime(AValue, ref Failure);
									break;
								case TypeCode.String:
									result = ToString(cr.kp, AValue, ref Failure);
									break;
								default:
									// Currency and TDateTime are structs whose TypeCode is Object,
									// so they are recognised here by exact type. Every other type
									// goes to the FromObject, op_Implicit and op_Explicit lookup,
									// and then to Convert.ChangeType.
									if (ASystemType.Equals(typeof(Borland.Delphi.Currency)))
										result = ToCurrency(AValue, ref Failure);
									else if (ASystemType.Equals(typeof(Borland.Delphi.TDateTime)))
										result = ToTDateTime(AValue, ref Failure);
									else
										result = ConvertToType(AValue, ASystemType);
									break;
							}
							// A reported failure (as opposed to a thrown exception) gets one more
							// try through Double and then through string. Reattempt is false on
							// those retry calls, which stops the retry from recursing into itself.
							if (Failure && Reattempt)
								result = ReattemptAsDouble(ref Failure, AValue, ASystemType);
						}
						catch (System.Exception E)
						{
							// Overflow errors are never retried, because the intermediate value
							// would still be too large for the target type. Every other exception
							// gets the Double and string retry.
							if (Reattempt && (E is Borland.Vcl.EVariantTypeCastOverflowError) == false)
								result = ReattemptAsDouble(ref Failure, AValue, ASystemType);
							else
								Failure = true;
						}
					}
				}
			}
			catch (System.Exception)
			{
				// Any error that escapes the inner handling ends here. The method then returns
				// Unassigned with Failure true instead of throwing.
				Failure = true;
				result = Borland.Vcl.Units.Variants.Unassigned();
			}
			return result;
		}

		/// <summary>This will compare AValue one with AValue two to check if AValue one is equal to AValue two.</summary>
		public static bool Equal([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool Failure)
		{
			bool result = false;
			Failure = false;
			int LLeftType, LRightType;
			// The coercion matrix picks one common kind for the pair of values. That kind decides
			// which EqualAs chain runs.
			switch (FindSimpleType(ALeft, ARight, out LLeftType, out LRightType))
			{
				case TSimpleType.stNone:
					VarInvalidOpError("Equal", LLeftType, LRightType);
					result = false;
					break;
				case TSimpleType.stEmpty:
					// True only when both sides are empty. An empty value paired with any other
					// kind compares unequal.
					result = LLeftType == Borland.Vcl.Units.Variants.varEmpty && LRightType == Borland.Vcl.Units.Variants.varEmpty;
					break;
				case TSimpleType.stNull:
					result = false;
					// The null rule applies to any pair that coerces to Null. Error raises an
					// exception, BothNulls is true only when both sides are null, and any other
					// rule leaves the result false.
					switch (Borland.Vcl.VariantHelper.NullEqualityRule)
					{
						case TNullCompareRule.Error:
							VarInvalidNullOpError("Equal");
							break;
						case TNullCompareRule.BothNulls:
							result = LLeftType == Borland.Vcl.Units.Variants.varNull && LRightType == Borland.Vcl.Units.Variants.varNull;
							break;
					}
					break;
				case TSimpleType.stBoolean:
					result = EqualAsBoolean(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stInteger:
					result = EqualAsInt32(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stCardinal:
					result = EqualAsUInt32(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stInt64:
					result = EqualAsInt64(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stUInt64:
					result = EqualAsUInt64(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stCurrency:
				case TSimpleType.stReal:
					// Float values are compared as Decimal to avoid binary rounding. For example,
					// 0.1 and 0.1000000000000000055 are distinct as Decimal but map to the same
					// double.
					result = EqualAsDecimal(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stDate:
					result = EqualAsDateTime(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stString:
					// Strings are compared as numbers first and as text only if numeric conversion
					// fails. For example, "1.0" equals "1" because both convert to 1.0.
					result = EqualAsDouble(ALeft, ARight, ref Failure);
					break;
				case TSimpleType.stClassType:
					TVariantRelationship LLeftToRight;
					// Object values are tried in order: a unified-type comparison, then an
					// op_Equality operator, then Object.Equals. The first route that applies gives
					// the answer.
					if (FindUnifiedCompare(ALeft, ARight, out LLeftToRight))
						result = LLeftToRight == TVariantRelationship.vrEqual;
					else if (FindBinaryMethodInvoke(ALeft, ARight, new string[]{"op_Equality"}, out result) == false)
						try
						{
							result = Object.Equals(ALeft, ARight);
						}
						catch (System.Exception E)
						{
							var AE = E;
							// Translates the failure into a variant error. The Failure and false
							// assignments below only take effect if that call returns.
							UnhandledOperationException(AE, "Equal", ALeft, ARight);
							Failure = true;
							result = false;
						}
					break;
			}
			return result;
		}

		/// <summary>Delphi's TObject Free method for .NET.</summary>
		public void Free()
		{
			// This method and those below forward to TObjectHelper to provide the Delphi TObject
			// members on this class.
			TObjectHelper.Free(this);
		}

		/// <summary>ClassType returns a value of the metaclass type that represents the AClass of its parameter object.</summary>
		public Borland.Delphi.__na21253d601aa31a4612b438b ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		/// <summary>Delphi's TObject ClassName method for .NET.</summary>
		public static string ClassName(cr Self)
		{
			return TObjectHelper.ClassName(Self);
		}

		/// <summary>Delphi's TObject ClassNameIs method for .NET.</summary>
		public static bool ClassNameIs(cr Self, [In] string Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}

		/// <summary>Delphi's TObject ClassParent method for .NET.</summary>
		public static Borland.Delphi.__na21253d601aa31a4612b438b ClassParent(cr Self)
		{
			return TObjectHelper.ClassParent(Self);
		}

		/// <summary>Delphi's TObject ClassInfo method for .NET.</summary>
		public static Type ClassInfo(cr Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}

		/// <summary>InheritsFrom returns true if its parameter object or metaclass is equal to or a descendant of the class represented by AClass.</summary>
		public static bool InheritsFrom(cr Self, Borland.Delphi.__na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}

		/// <summary>MethodAddress returns the address of the method in the class named S.</summary>
		public static MemberInfo MethodAddress(cr Self, [In] string AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}

		/// <summary>MethodName returns the name of the method in the class that includes the statement block that contains the executing code. The method identifier is a pointer to the method.</summary>
		public static string MethodName(cr Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}

		/// <summary>FieldAddress returns a pointer to the data field with the given name.</summary>
		public Object FieldAddress([In] string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		/// <summary>Implements the root of the Messaging Dispatch method.</summary>
		public void Dispatch(ref Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>Retries the conversion of AValue to ASystemType through a string; a string value that could not be converted raises a cast error. Failure is set to true if the conversion fails.</summary>
		[return: Variant]
		private static Object ReattemptAsString([In] ref bool Failure, [In][Variant] Object AValue, [In] Type ASystemType)
		{
			Failure = false;
			Object result;
			if (AValue is System.String)
			{
				// A string has no further intermediate route to try, so it is reported as a cast
				// from its own variant type to the target type.
				VarTypeCastError(VarType(AValue), VarType(ASystemType));
				result = Borland.Vcl.Units.Variants.Unassigned();
			}
			else
			{
				// Both legs run with Reattempt false, so a failure here ends the chain instead of
				// recursing back into the retry methods.
				result = CopyAsSystemType(AValue, typeof(System.String), ref Failure, false);
				if (Failure == false)
					result = CopyAsSystemType(result, ASystemType, ref Failure, false);
			}
			return result;
		}

		/// <summary>Retries the conversion of AValue to ASystemType through a double, falling back to the string route. Failure is set to true if the conversion fails.</summary>
		[return: Variant]
		private static Object ReattemptAsDouble([In] ref bool Failure, [In][Variant] Object AValue, [In] Type ASystemType)
		{
			Failure = false;
			Object result = Borland.Vcl.Units.Variants.Unassigned();
			// A Double input is sent straight to the string route, because converting it through
			// Double again would repeat the attempt that just failed.
			if (AValue is double)
				result = ReattemptAsString(ref Failure, AValue, ASystemType);
			else
			{
				try
				{
					result = CopyAsSystemType(AValue, typeof(double), ref Failure, false);
					if (Failure == false)
						result = CopyAsSystemType(result, ASystemType, ref Failure, false);
				}
				catch (System.Exception)
				{
					Failure = true;
				}
				// The string route runs whenever the Double route failed, whether it reported a
				// failure or threw.
				if (Failure)
					result = ReattemptAsString(ref Failure, AValue, ASystemType);
			}
			return result;
		}

		/// <summary>Compares ALeft and ARight for equality as strings. AFailure is set to true if a conversion fails.</summary>
		private static bool EqualAsString([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				string LLeftCopy = ToString(cr.kp, ALeft, ref AFailure);
				// The right side is converted only when the left side succeeded. Failure then
				// reflects whichever conversion ran last.
				if (AFailure == false)
					result = Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(LLeftCopy, ToString(cr.kp, ARight, ref AFailure)) == 0;
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			return result;
		}

		/// <summary>Compares ALeft and ARight for equality as Double values, falling back to a string comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool EqualAsDouble([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				double LLeftCopy = ToDouble(ALeft, ref AFailure);
				// The right side is converted only when the left side succeeded. Failure then
				// reflects whichever conversion ran last.
				if (AFailure == false)
					result = LLeftCopy == ToDouble(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// A failed Double comparison falls back to comparing the text forms.
			if (AFailure)
				result = EqualAsString(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for equality as Decimal values, falling back to a Double comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool EqualAsDecimal([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				Decimal LLeftCopy = ToDecimal(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy == ToDecimal(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// Decimal falls back to Double, which covers values outside Decimal's range, such as
			// 1e30.
			if (AFailure)
				result = EqualAsDouble(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for equality as Int64 values, falling back to a Decimal comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool EqualAsInt64([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				long LLeftCopy = ToInt64(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy == ToInt64(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// Int64 falls back to Decimal. For example, 1.5 cannot be an Int64 exactly, so 1.5 and
			// 2 are rounded and compared as Decimal instead.
			if (AFailure)
				result = EqualAsDecimal(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for equality as UInt64 values, falling back to a Decimal comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool EqualAsUInt64([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				ulong LLeftCopy = ToUInt64(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy == ToUInt64(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			if (AFailure)
				result = EqualAsDecimal(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for equality as Int32 values, falling back to an Int64 comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool EqualAsInt32([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				int LLeftCopy = ToInt32(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy == ToInt32(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// Int32 widens to Int64 when a value does not fit. For example, 3000000000 fails as
			// Int32 and is retried as Int64.
			if (AFailure)
				result = EqualAsInt64(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for equality as UInt32 values, falling back to a UInt64 comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool EqualAsUInt32([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				uint LLeftCopy = ToUInt32(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy == ToUInt32(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// UInt32 widens to UInt64, and from there to Decimal.
			if (AFailure)
				result = EqualAsUInt64(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for equality as Boolean values, falling back to an Int32 comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool EqualAsBoolean([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				bool LLeftCopy = ToBoolean(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy == ToBoolean(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// The Boolean chain continues through Int32, so a text value that does not parse as a
			// boolean can still match as a number.
			if (AFailure)
				result = EqualAsInt32(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for equality as DateTime values, falling back to a Double comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool EqualAsDateTime([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				System.DateTime LLeftCopy = ToDateTime(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy == ToDateTime(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// A DateTime comparison falls back to comparing the OLE date numbers as Double.
			if (AFailure)
				result = EqualAsDouble(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for being different as strings. AFailure is set to true if a conversion fails.</summary>
		private static bool NotEqualAsString([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				string LLeftCopy = ToString(cr.kp, ALeft, ref AFailure);
				if (AFailure == false)
					result = Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(LLeftCopy, ToString(cr.kp, ARight, ref AFailure)) != 0;
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			return result;
		}

		/// <summary>Compares ALeft and ARight for being different as Double values, falling back to a string comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool NotEqualAsDouble([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				double LLeftCopy = ToDouble(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy != ToDouble(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// Mirrors EqualAsDouble: if numeric conversion fails, the text forms are compared.
			if (AFailure)
				result = NotEqualAsString(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for being different as Decimal values, falling back to a Double comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool NotEqualAsDecimal([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				Decimal LLeftCopy = ToDecimal(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy != ToDecimal(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// Mirrors EqualAsDecimal: the fallback is a Double comparison.
			if (AFailure)
				result = NotEqualAsDouble(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for being different as Int64 values, falling back to a Decimal comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool NotEqualAsInt64([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				long LLeftCopy = ToInt64(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy != ToInt64(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// Mirrors EqualAsInt64: the fallback is a Decimal comparison.
			if (AFailure)
				result = NotEqualAsDecimal(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for being different as UInt64 values, falling back to a Decimal comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool NotEqualAsUInt64([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				ulong LLeftCopy = ToUInt64(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy != ToUInt64(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// Mirrors EqualAsUInt64: the fallback is a Decimal comparison.
			if (AFailure)
				result = NotEqualAsDecimal(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for being different as Int32 values, falling back to an Int64 comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool NotEqualAsInt32([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				int LLeftCopy = ToInt32(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy != ToInt32(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// Mirrors EqualAsInt32: the fallback is an Int64 comparison.
			if (AFailure)
				result = NotEqualAsInt64(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for being different as UInt32 values, falling back to a UInt64 comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool NotEqualAsUInt32([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				uint LLeftCopy = ToUInt32(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy != ToUInt32(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// Mirrors EqualAsUInt32: the fallback is a UInt64 comparison.
			if (AFailure)
				result = NotEqualAsUInt64(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for being different as Boolean values, falling back to an Int32 comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool NotEqualAsBoolean([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				bool LLeftCopy = ToBoolean(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy != ToBoolean(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// Mirrors EqualAsBoolean: the fallback is an Int32 comparison.
			if (AFailure)
				result = NotEqualAsInt32(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Compares ALeft and ARight for being different as DateTime values, falling back to a Double comparison. AFailure is set to true if a conversion fails.</summary>
		private static bool NotEqualAsDateTime([In][Variant] Object ALeft, [In][Variant] Object ARight, ref bool AFailure)
		{
			bool result = false;
			AFailure = false;
			try
			{
				System.DateTime LLeftCopy = ToDateTime(ALeft, ref AFailure);
				if (AFailure == false)
					result = LLeftCopy != ToDateTime(ARight, ref AFailure);
			}
			catch (System.Exception)
			{
				AFailure = true;
			}
			// Mirrors EqualAsDateTime: the fallback is a Double comparison.
			if (AFailure)
				result = NotEqualAsDouble(ALeft, ARight, ref AFailure);
			return result;
		}

		/// <summary>Converts the AValue to a boolean, first as boolean text, then as an integer value (non zero is true), and finally as a date value (non zero is true).</summary>
		private static bool StringToBoolean([In] string AValue)
		{
			bool result;
			// The text is tried as a boolean word, then as an integer where non-zero is true, then
			// as a date. TDateTime.Parse throws if all three fail, and the caller turns that into
			// Failure.
			if (Borland.Vcl.Units.SysUtils.TryStrToBool(AValue, out result, false) == false)
			{
				long LIntValue;
				if (Borland.Vcl.Units.SysUtils.TryStrToInt64(AValue, out LIntValue))
					result = LIntValue != 0;
				else
					result = Borland.Delphi.TDateTime.Parse(AValue) != (Borland.Delphi.TDateTime)0;
			}
			return result;
		}

		/// <summary>Converts the AValue to a double based on multiple conversion types, first as a float, then as an integer, then as a date and then as a boolean; AFailure is set to true if all of them fail.</summary>
		private static double StringToDouble([In] string AValue, ref bool AFailure)
		{
			AFailure = false;
			double result;
			// Parse order is float, then Int64, then date, then boolean word. Failure is set only
			// when all four fail.
			if (Borland.Vcl.Units.SysUtils.TryStrToFloat(AValue, out result) == false)
			{
				long LIntValue;
				bool LBooleanValue;
				if (Borland.Vcl.Units.SysUtils.TryStrToInt64(AValue, out LIntValue))
				{
					double LIntValueAsDouble = LIntValue;
					if (System.Double.IsInfinity(LIntValueAsDouble) || System.Double.IsNaN(LIntValueAsDouble))
						throw new System.OverflowException();
					result = LIntValueAsDouble;
				}
				else
				{
					DateTime LDateTime;
					// A date string becomes its OLE day number.
					if (DateTime.TryParse(AValue, out LDateTime))
						result = (double)(Borland.Delphi.TDateTime)LDateTime;
					else if (Borland.Vcl.Units.SysUtils.TryStrToBool(AValue, out LBooleanValue, false))
						result = BooleanAsInteger(LBooleanValue);
					else
						AFailure = true;
				}
			}
			return result;
		}

		/// <summary>Converts the AValue to a Decimal based on multiple conversion types, first as a decimal, then as a float, then as an integer, then as a date and finally as a boolean.</summary>
		private static Decimal StringToDecimal([In] ref bool Failure, [In] string AValue)
		{
			Failure = false;
			Decimal result;
			// Decimal parsing is tried first so that values such as 0.1 stay exact. The float
			// route is only used for text that Decimal.TryParse rejects.
			if (Decimal.TryParse(AValue, out result) == false)
			{
				double LDoubleValue;
				long LIntValue;
				if (Borland.Vcl.Units.SysUtils.TryStrToFloat(AValue, out LDoubleValue))
					result = new Decimal(LDoubleValue);
				else if (Borland.Vcl.Units.SysUtils.TryStrToInt64(AValue, out LIntValue))
					result = LIntValue;
				else
				{
					DateTime LDateTime;
					if (DateTime.TryParse(AValue, out LDateTime))
						result = new Decimal((double)(Borland.Delphi.TDateTime)LDateTime);
					else
						result = BooleanAsInteger(Borland.Vcl.Units.SysUtils.StrToBool(AValue, true));
				}
			}
			return result;
		}

		/// <summary>Converts the AValue to a Int32 based on multiple conversion types, first as an integer, then as a float, then as a date and finally as a boolean.</summary>
		private static int StringToInt32([In] ref bool Failure, [In] string AValue)
		{
			Failure = false;
			int result;
			// Text that is not a whole number is parsed as a float and rounded with banker's
			// rounding. For example, "2.5" becomes 2 and "3.5" becomes 4.
			if (Borland.Vcl.Units.SysUtils.TryStrToInt(AValue, out result) == false)
			{
				double LDoubleValue;
				if (Borland.Vcl.Units.SysUtils.TryStrToFloat(AValue, out LDoubleValue))
				{
					long LRoundResult = checked((long)System.Math.Round(LDoubleValue));
					if (LRoundResult < System.Int32.MinValue || LRoundResult > System.Int32.MaxValue)
						throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
					else
						result = (int)LRoundResult;
				}
				else
				{
					DateTime LDateTime;
					if (DateTime.TryParse(AValue, out LDateTime))
					{
						// A date string becomes its rounded OLE day number.
						long LRoundResult = Borland.Delphi.TDateTime.op_Round((Borland.Delphi.TDateTime)LDateTime);
						if (LRoundResult < System.Int32.MinValue || LRoundResult > System.Int32.MaxValue)
							throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
						else
							result = (int)LRoundResult;
					}
					else
						result = BooleanAsInteger(Borland.Vcl.Units.SysUtils.StrToBool(AValue, true));
				}
			}
			return result;
		}

		/// <summary>Converts the AValue to a UInt32 based on multiple conversion types, first as an unsigned integer, then as a float, then as a date and finally as a boolean.</summary>
		private static uint StringToUInt32([In] string AValue)
		{
			uint result;
			if (Borland.Vcl.Units.SysUtils.TryStrToLongWord(AValue, out result) == false)
			{
				double LDoubleValue;
				if (Borland.Vcl.Units.SysUtils.TryStrToFloat(AValue, out LDoubleValue))
				{
					long LRoundResult = checked((long)System.Math.Round(LDoubleValue));
					// The rounded value must fit in 0 to 4294967295. For example, "-1.2" rounds to
					// -1 and fails.
					if (LRoundResult < System.UInt32.MinValue || LRoundResult > System.UInt32.MaxValue)
						throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
					else
						result = (uint)LRoundResult;
				}
				else
				{
					DateTime LDateTime;
					if (DateTime.TryParse(AValue, out LDateTime))
					{
						long LRoundResult = Borland.Delphi.TDateTime.op_Round((Borland.Delphi.TDateTime)LDateTime);
						if (LRoundResult < System.UInt32.MinValue || LRoundResult > System.UInt32.MaxValue)
							throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
						else
							result = (uint)LRoundResult;
					}
					else
					{
						// The absolute value makes true non-negative before it becomes unsigned.
						int LBooleanValue = System.Math.Abs(BooleanAsInteger(Borland.Vcl.Units.SysUtils.StrToBool(AValue, true)));
						if (LBooleanValue < System.UInt32.MinValue)
							throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
						else
							result = (uint)LBooleanValue;
					}
				}
			}
			return result;
		}

		/// <summary>Converts the AValue to a Int64 based on multiple conversion types, first as an integer, then as a float, then as a date and finally as a boolean.</summary>
		private static long StringToInt64([In] string AValue)
		{
			long result;
			if (Borland.Vcl.Units.SysUtils.TryStrToInt64(AValue, out result) == false)
			{
				double LDoubleValue;
				if (Borland.Vcl.Units.SysUtils.TryStrToFloat(AValue, out LDoubleValue))
					result = checked((long)System.Math.Round(LDoubleValue));
				else
					try
					{
						// A date parse failure falls through to the boolean word. A failure there
						// propagates to the caller.
						result = Borland.Delphi.TDateTime.op_Round(Borland.Delphi.TDateTime.Parse(AValue));
					}
					catch (System.Exception)
					{
						result = BooleanAsInteger(Borland.Vcl.Units.SysUtils.StrToBool(AValue, true));
					}
			}
			return result;
		}

		/// <summary>Converts the rounded AValue to a UInt64, Failure is set to true if the value does not fit.</summary>
		private static ulong RoundToUInt64([In] ref bool Failure, [In] double AValue)
		{
			Failure = false;
			ulong result;
			try
			{
				// Convert.ToUInt64 throws for negative values after rounding, and the catch
				// reports that as Failure. For example, -0.4 rounds to 0 and succeeds, while -0.6
				// rounds to -1 and fails.
				result = System.Convert.ToUInt64(System.Math.Round(AValue));
			}
			catch (System.Exception)
			{
				result = 0;
				Failure = true;
			}
			return result;
		}

		/// <summary>Converts the AValue to a UInt64 based on multiple conversion types, first as an unsigned integer, then as a float, then as a date and finally as a boolean.</summary>
		private static ulong StringToUInt64([In] ref bool Failure, [In] string AValue)
		{
			Failure = false;
			ulong result;
			if (Borland.Vcl.Units.SysUtils.TryStrToUInt64(AValue, out result) == false)
			{
				double LDoubleValue;
				if (Borland.Vcl.Units.SysUtils.TryStrToFloat(AValue, out LDoubleValue))
					result = RoundToUInt64(ref Failure, LDoubleValue);
				else
				{
					// TDateTime.Parse throws for text that is not a date, before the Failure check
					// below runs.
					result = RoundToUInt64(ref Failure, (double)Borland.Delphi.TDateTime.Parse(AValue));
					if (Failure)
					{
						// A negative OLE date cannot be unsigned, so the boolean word is tried
						// next.
						Failure = false;
						long LBooleanValue = System.Math.Abs(BooleanAsInteger(Borland.Vcl.Units.SysUtils.StrToBool(AValue, true)));
						if (LBooleanValue < 0)
							throw (System.Exception)Borland.Delphi.Units.System.__na1153d6ed83f190856326b55();
						else
							result = (ulong)LBooleanValue;
					}
				}
			}
			return result;
		}

		/// <summary>Converts the AValue to a Currency based on multiple conversion types, first as a currency, then as an integer, then as a date and finally as a boolean.</summary>
		private static Currency StringToCurrency([In] string AValue)
		{
			Currency result;
			// Unlike the other string parsers, no float step comes after the currency parse. Text
			// rejected by TryStrToCurr goes straight to Int64, date and boolean.
			if (Borland.Vcl.Units.SysUtils.TryStrToCurr(AValue, out result) == false)
			{
				long LInt64Value;
				if (Borland.Vcl.Units.SysUtils.TryStrToInt64(AValue, out LInt64Value))
					result = (Currency)LInt64Value;
				else
				{
					DateTime LDateTime;
					if (DateTime.TryParse(AValue, out LDateTime))
						result = (Currency)(double)(Borland.Delphi.TDateTime)LDateTime;
					else
						result = (Currency)BooleanAsInteger(Borland.Vcl.Units.SysUtils.StrToBool(AValue, true));
				}
			}
			return result;
		}

		/// <summary>Converts the AValue to a TDateTime value based on multiple conversion types, first as a float, then as an integer, then as a date and finally as a boolean.</summary>
		private static double StringToTDateTime([In] string AValue)
		{
			double result;
			// Numeric text is read directly as an OLE day number. For example, "1.5" means noon of
			// day 1.
			if (Borland.Vcl.Units.SysUtils.TryStrToFloat(AValue, out result) == false)
			{
				long LInt64Value;
				if (Borland.Vcl.Units.SysUtils.TryStrToInt64(AValue, out LInt64Value))
				{
					double LInt64ValueAsDouble = LInt64Value;
					if (System.Double.IsInfinity(LInt64ValueAsDouble) || System.Double.IsNaN(LInt64ValueAsDouble))
						throw new System.OverflowException();
					result = LInt64ValueAsDouble;
				}
				else
				{
					DateTime LDateTime;
					if (DateTime.TryParse(AValue, out LDateTime))
						result = (double)(Borland.Delphi.TDateTime)LDateTime;
					else
						result = BooleanAsInteger(Borland.Vcl.Units.SysUtils.StrToBool(AValue, true));
				}
			}
			return result;
		}

		/// <summary>Runs the unit initialization before first use.</summary>
		static TExtendedVariantHelper()
		{
			// Runs the unit's type initializer so that the lookup tables, the custom type array
			// and the lock exist before any method of this class uses them.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ExtendedVariantHelperUnit.Units.ExtendedVariantHelperUnit).TypeHandle);
		}
	}
}
