/*
 * Evaluates a text expression lazily and caches its typed result, and separately splits one tag
 * line into a name, attribute pairs and trailing text. In TCyveviaExprEval every value getter
 * calls ForceUpdate while FIsEvaluated is false. ForceUpdate builds the expression through PsEval
 * with HandleIdentifierFunction as the identifier resolver and stores the result in the field that
 * matches its type. Changing the expression or any callback clears the flag, so the next read
 * evaluates again. TTagParser keeps a sorted attribute-name list and a parallel value list, which
 * ParseLine refills and FindAttribute reads by shared index.
 */
using System;
using Borland.Vcl;
using Borland.Vcl.Units;
using PsEval;

namespace MelvaZa
{
	public class TCyveviaExprEval
	{
		internal string FExpr;
		internal TExprType FExprType;
		/// <summary>
		/// False means the cached values are stale; it is set true only at the end of ForceUpdate,
		/// so if building the expression throws, the next read tries again.
		/// </summary>
		internal bool FIsEvaluated;
		/// <summary>
		/// ForceUpdate writes only the value field that matches FExprType, so reading another
		/// type's property returns whatever that field held before.
		/// </summary>
		internal string FStringValue;
		internal int FIntegerValue;
		internal double FFloatValue;
		internal bool FBooleanValue;
		internal TGetStringDataEvent FOnGetStringDataEvent;
		internal TGetIntegerDataEvent FOnGetIntegerDataEvent;
		internal TGetFloatDataEvent FOnGetFloatDataEvent;
		internal TGetBooleanDataEvent FOnGetBooleanDataEvent;
		internal TIdentifierFunction FOnIdentifierFunctionEvent;

		public TCyveviaExprEval(string Expr)
		{
			FExpr = Expr;
			FIsEvaluated = false;
		}

		/// <summary>
		/// Each value getter follows the same pattern: evaluate on first read after a change, then
		/// serve the cached field.
		/// </summary>
		internal bool GetBooleanValue()
		{
			if (FIsEvaluated == false)
				ForceUpdate();
			return FBooleanValue;
		}

		internal string GetExpr()
		{
			return FExpr;
		}

		internal TExprType GetExprType()
		{
			if (FIsEvaluated == false)
				ForceUpdate();
			return FExprType;
		}

		internal double GetFloatValue()
		{
			if (FIsEvaluated == false)
				ForceUpdate();
			return FFloatValue;
		}

		internal int GetIntegerValue()
		{
			if (FIsEvaluated == false)
				ForceUpdate();
			return FIntegerValue;
		}

		internal string GetStringValue()
		{
			if (FIsEvaluated == false)
				ForceUpdate();
			return FStringValue;
		}

		internal void SetExpr(string Value)
		{
			// Null and empty compare equal here, and identical text is ignored, so neither change
			// invalidates the cached result.
			if ((FExpr ?? "") != (Value ?? ""))
			{
				FExpr = Value;
				FIsEvaluated = false;
			}
		}

		/// <summary>
		/// The caller has already checked that ParameterList[0] is a string; it becomes the key
		/// passed to the callback. An optional second parameter must be boolean and is passed on as
		/// the default; any other type throws. With no callback, the result is false whatever
		/// default was given.
		/// </summary>
		internal TExpression HandleGetBooleanData(string Identifier, TParameterList ParameterList)
		{
			bool Data = false;
			if (ParameterList.Count == 2)
			{
				if (ParameterList[1].ExprType == TExprType.ttBoolean)
					Data = ParameterList[1].AsBoolean();
				else
					throw new Exception(string.Format("Error: Can not evaluate identifier {0} in expression ({1})", Identifier, FExpr));
			}
			if (FOnGetBooleanDataEvent != null)
				return new TBooleanLiteral(FOnGetBooleanDataEvent(ParameterList[0].AsString(), Data));
			else
				return new TBooleanLiteral(false);
		}

		/// <summary>
		/// Integer form of the same pattern: GetIntegerData('k', 5) passes ("k", 5) to the
		/// callback, and returns 0 when no callback is set.
		/// </summary>
		internal TExpression HandleGetIntegerData(string Identifier, TParameterList ParameterList)
		{
			int Data = 0;
			if (ParameterList.Count == 2)
			{
				if (ParameterList[1].ExprType == TExprType.ttInteger)
					Data = ParameterList[1].AsInteger();
				else
					throw new Exception(string.Format("Error: Can not evaluate identifier {0} in expression ({1})", Identifier, FExpr));
			}
			if (FOnGetIntegerDataEvent != null)
				return new TIntegerLiteral(FOnGetIntegerDataEvent(ParameterList[0].AsString(), Data));
			else
				return new TIntegerLiteral(0);
		}

		/// <summary>
		/// The second parameter's type must be exactly ttFloat, otherwise this throws.
		/// </summary>
		internal TExpression HandleGetFloatData(string Identifier, TParameterList ParameterList)
		{
			double Data = 0d;
			if (ParameterList.Count == 2)
			{
				if (ParameterList[1].ExprType == TExprType.ttFloat)
					Data = ParameterList[1].AsFloat();
				else
					throw new Exception(string.Format("Error: Can not evaluate identifier {0} in expression ({1})", Identifier, FExpr));
			}
			if (FOnGetFloatDataEvent != null)
				return new TFloatLiteral(FOnGetFloatDataEvent(ParameterList[0].AsString(), Data));
			else
				return new TFloatLiteral(0d);
		}

		/// <summary>
		/// With one parameter the callback receives an empty string as the default.
		/// </summary>
		internal TExpression HandleGetStringData(string Identifier, TParameterList ParameterList)
		{
			string Data = "";
			if (ParameterList.Count == 2)
			{
				if (ParameterList[1].ExprType == TExprType.ttString)
					Data = ParameterList[1].AsString();
				else
					throw new Exception(string.Format("Error: Can not evaluate identifier {0} in expression ({1})", Identifier, FExpr));
			}
			if (FOnGetStringDataEvent != null)
				return new TStringLiteral(FOnGetStringDataEvent(ParameterList[0].AsString(), Data));
			else
				return new TStringLiteral("");
		}

		/// <summary>
		/// CanCall needs one or two parameters with a string first. Names are matched
		/// case-insensitively. A built-in name with bad arguments, such as GetIntegerData() with
		/// none, falls through to FOnIdentifierFunctionEvent, and throws if that is unset.
		/// </summary>
		internal TExpression HandleIdentifierFunction(string Identifier, TParameterList ParameterList)
		{
			bool CanCall = (ParameterList.Count >= 1) && (ParameterList.Count < 3) && (ParameterList[0].ExprType == TExprType.ttString);
			if (SysUtils.SameText(Identifier, "GetBooleanData") && CanCall)
				return HandleGetBooleanData(Identifier, ParameterList);
			else if (SysUtils.SameText(Identifier, "GetStringData") && CanCall)
				return HandleGetStringData(Identifier, ParameterList);
			else if (SysUtils.SameText(Identifier, "GetIntegerData") && CanCall)
				return HandleGetIntegerData(Identifier, ParameterList);
			else if (SysUtils.SameText(Identifier, "GetFloatData") && CanCall)
				return HandleGetFloatData(Identifier, ParameterList);
			else if (FOnIdentifierFunctionEvent != null)
				return FOnIdentifierFunctionEvent(Identifier, ParameterList);
			else
				throw new Exception(string.Format("Error: Can not evaluate identifier {0} in expression ({1})", Identifier, FExpr));
		}

		/// <summary>
		/// The flag is cleared because callbacks feed values into the evaluation, so a new callback
		/// can change the result.
		/// </summary>
		internal void SetOnGetBooleanDataEvent(TGetBooleanDataEvent Value)
		{
			FOnGetBooleanDataEvent = Value;
			FIsEvaluated = false;
		}

		internal void SetOnGetFloatDataEvent(TGetFloatDataEvent Value)
		{
			FOnGetFloatDataEvent = Value;
			FIsEvaluated = false;
		}

		internal void SetOnGetIntegerDataEvent(TGetIntegerDataEvent Value)
		{
			FOnGetIntegerDataEvent = Value;
			FIsEvaluated = false;
		}

		internal void SetOnGetStringDataEvent(TGetStringDataEvent Value)
		{
			FOnGetStringDataEvent = Value;
			FIsEvaluated = false;
		}

		internal void SetOnIdentifierFunctionEvent(TIdentifierFunction Value)
		{
			FOnIdentifierFunctionEvent = Value;
			FIsEvaluated = false;
		}

		public void ForceUpdate()
		{
			// A fresh expression is built on every call, and the data callbacks run during this
			// step.
			TExpression LocExpression = PsEval.Units.PsEval.CreateExpression(FExpr, new TIdentifierFunction(HandleIdentifierFunction));
			FExprType = LocExpression.ExprType;
			// There is no default branch: for any other type, no value field changes but the flag
			// is still set.
			switch (FExprType)
			{
				case TExprType.ttString:
					FStringValue = LocExpression.AsString();
					break;
				case TExprType.ttFloat:
					FFloatValue = LocExpression.AsFloat();
					break;
				case TExprType.ttInteger:
					FIntegerValue = LocExpression.AsInteger();
					break;
				case TExprType.ttBoolean:
					FBooleanValue = LocExpression.AsBoolean();
					break;
			}
			FIsEvaluated = true;
		}

		public string Expr
		{
			get { return GetExpr(); }
			set { SetExpr(value); }
		}

		public TExprType ExprType
		{
			get { return GetExprType(); }
		}

		public string StringValue
		{
			get { return GetStringValue(); }
		}

		public int IntegerValue
		{
			get { return GetIntegerValue(); }
		}

		public double FloatValue
		{
			get { return GetFloatValue(); }
		}

		public bool BooleanValue
		{
			get { return GetBooleanValue(); }
		}

		public TGetStringDataEvent OnGetStringDataEvent
		{
			get { return FOnGetStringDataEvent; }
			set { SetOnGetStringDataEvent(value); }
		}

		public TGetIntegerDataEvent OnGetIntegerDataEvent
		{
			get { return FOnGetIntegerDataEvent; }
			set { SetOnGetIntegerDataEvent(value); }
		}

		public TGetFloatDataEvent OnGetFloatDataEvent
		{
			get { return FOnGetFloatDataEvent; }
			set { SetOnGetFloatDataEvent(value); }
		}

		public TGetBooleanDataEvent OnGetBooleanDataEvent
		{
			get { return FOnGetBooleanDataEvent; }
			set { SetOnGetBooleanDataEvent(value); }
		}

		public TIdentifierFunction OnIdentifierFunctionEvent
		{
			get { return FOnIdentifierFunctionEvent; }
			set { SetOnIdentifierFunctionEvent(value); }
		}
	}
}

namespace BriveLor
{
	public class TTagParser : IDisposable
	{
		internal string FName;
		internal string FText;
		internal TStringList FAttributeList;
		internal TStringList FAttributeValue;
		protected internal bool Disposed_;

		public TTagParser()
		{
			FAttributeList = new TStringList();
			// Sorted lets Find search by name and makes Add return the sorted position, which
			// ParseLine reuses to keep FAttributeValue aligned.
			FAttributeList.Sorted = true;
			FAttributeValue = new TStringList();
		}

		public virtual void Dispose()
		{
			// Disposed_ makes a second Dispose call free nothing.
			if (Disposed_ == false)
			{
				FAttributeList.Free();
				FAttributeValue.Free();
				Disposed_ = true;
			}
		}

		/// <summary>
		/// Returns the 1-based position of whichever of '&gt;' or space comes first, or 0 if
		/// neither occurs; "br&gt;" gives 3 and "a href" gives 2.
		/// </summary>
		private static int GetEndPos(string Line)
		{
			int EndPos1 = Borland.Delphi.Units.System.Pos(">", Line);
			int EndPos2 = Borland.Delphi.Units.System.Pos(" ", Line);
			if (EndPos1 == 0)
				return EndPos2;
			else if (EndPos2 == 0)
				return EndPos1;
			else
				return Borland.Vcl.Units.Math.Min(EndPos1, EndPos2);
		}

		/// <summary>
		/// Mirrors a 1-based Copy: Index below 1 becomes 1, it returns empty when Count &lt;= 0 or
		/// Index is past the end, and it trims Count to what remains; Copy("abc", 2, 10) gives
		/// "bc".
		/// </summary>
		private static string Copy(string S, int Index, int Count)
		{
			int Len = S == null ? 0 : S.Length;
			if (Index < 1)
				Index = 1;
			if (Count <= 0 || Index > Len)
				return "";
			if (Count > Len - Index + 1)
				Count = Len - Index + 1;
			return S.Substring(Index - 1, Count);
		}

		/// <summary>
		/// 1-based removal that leaves the string unchanged when Index is out of range or Count
		/// &lt;= 0, and trims Count to the end.
		/// </summary>
		private static void Delete(ref string S, int Index, int Count)
		{
			int Len = S == null ? 0 : S.Length;
			if (Index < 1 || Index > Len || Count <= 0)
				return;
			if (Count > Len - Index + 1)
				Count = Len - Index + 1;
			S = S.Remove(Index - 1, Count);
		}

		public void ParseLine(string Line)
		{
			string TempLine = Line;
			FAttributeList.Clear();
			FAttributeValue.Clear();
			// Drops the first character, the opening '<'.
			Delete(ref TempLine, 1, 1);
			// If the line has no space or '>', GetEndPos is 0, Count is -1 and the name is empty.
			FName = Copy(TempLine, 1, GetEndPos(TempLine) - 1);
			// Skips the name and trims, leaving the attributes and everything after them.
			TempLine = SysUtils.Trim(Copy(TempLine, (Name == null ? 0 : Name.Length) + 1, TempLine == null ? 0 : TempLine.Length));
			// Each pass consumes one name="value" pair. For <a href="x" id="y">t</a>: the first
			// pass takes href, deletes the 6 characters of href=", takes x, deletes x", then trims
			// to id="y">t</a>.
			while (!string.IsNullOrEmpty(TempLine) && TempLine[0] != '>')
			{
				string Attr = Copy(TempLine, 1, Borland.Delphi.Units.System.Pos("=", TempLine) - 1);
				Delete(ref TempLine, 1, Attr.Length + 2);
				string Value = Copy(TempLine, 1, Borland.Delphi.Units.System.Pos("\"", TempLine) - 1);
				Delete(ref TempLine, 1, Value.Length + 1);
				TempLine = SysUtils.Trim(TempLine);
				// The index Add returns is where the value is inserted, so both lists stay in the
				// same order.
				FAttributeValue.Insert(FAttributeList.Add(Attr), Value);
			}
			// we won't have any more attributes, so just delete off the first character (which is probably ">")
			Delete(ref TempLine, 1, 1);
			// now lets get our text
			FText = Copy(TempLine, 1, Borland.Delphi.Units.System.Pos("<", TempLine) - 1);
		}

		public bool FindAttribute(string Attr, ref string Value)
		{
			// Value is reset first, so a failed lookup always leaves it empty.
			Value = "";
			int tmp = 0;
			bool Found = FAttributeList.Find(Attr, ref tmp);
			if (Found)
				Value = FAttributeValue[tmp];
			return Found;
		}

		/// <summary>
		/// Returns an empty string both for a missing attribute and for one whose value is empty,
		/// so callers that must tell these apart should use FindAttribute.
		/// </summary>
		public string FindAttrStr(string Attr)
		{
			string Result = "";
			string Value = null;
			if (FindAttribute(Attr, ref Value))
				Result = Value;
			return Result;
		}

		public string Name
		{
			get { return FName; }
		}

		public string Text
		{
			get { return FText; }
		}
	}
}
