// Working replacement for the body of the PsEval expression engine (its enums and delegates stand in NoDualListFormUnit.cs):
// parses a Pascal-style expression into a tree of TExpression nodes and evaluates it.
using System;
using System.Collections.Generic;
using System.Globalization;
using Borland.Delphi;

namespace PsEval
{
    /// <summary>The expression text and the read position in it.</summary>
    internal struct TExpStr
    {
        public string S;
        public int Pos;
        /// <summary>
        /// Returns '\0' past the end, so the scanning loops that test Cur stop at the end of the
        /// text without a bounds check of their own.
        /// </summary>
        public char Cur => Pos < S.Length ? S[Pos] : '\0';
        public void SkipBlanks() { while (Pos < S.Length && char.IsWhiteSpace(S[Pos])) Pos++; }
    }

    public class EExpression : Exception
    {
        public EExpression(string Msg) : base(Msg) { }
    }

    /// <summary>A node of an expression; its type is fixed when it is built.</summary>
    [TUnitName("PsEval")]
    public abstract class TExpression
    {
        /// <summary>
        /// Each subclass fixes its type, and the As accessors only answer for that type, apart from
        /// the widening done in AsString and AsFloat below.
        /// </summary>
        public abstract TExprType ExprType { get; }
        /// <summary>
        /// Booleans, integers and floats turn into text with the invariant culture, e.g. 2.5 gives
        /// "2.5" and TRUE gives "TRUE". Comparisons and '+' rely on this when a string meets
        /// another type.
        /// </summary>
        public virtual string AsString()
        {
            switch (ExprType)
            {
                case TExprType.ttBoolean: return AsBoolean() ? "TRUE" : "FALSE";
                case TExprType.ttInteger: return AsInteger().ToString(CultureInfo.InvariantCulture);
                case TExprType.ttFloat: return AsFloat().ToString(CultureInfo.InvariantCulture);
                default: throw new EExpression("Expression has no string value");
            }
        }
        /// <summary>
        /// An integer widens to double, which lets mixed integer and float arithmetic call AsFloat
        /// on both sides; a boolean or string raises EExpression.
        /// </summary>
        public virtual double AsFloat()
        {
            if (ExprType == TExprType.ttInteger) return AsInteger();
            throw new EExpression("Expression has no numeric value");
        }
        public virtual int AsInteger() => throw new EExpression("Expression has no integer value");
        public virtual bool AsBoolean() => throw new EExpression("Expression has no boolean value");
    }

    [TUnitName("PsEval")]
    public class TStringLiteral : TExpression
    {
        private readonly string FValue;
        /// <summary>
        /// A null value is stored as the empty string.
        /// </summary>
        public TStringLiteral(string Value) { FValue = Value ?? ""; }
        public override TExprType ExprType => TExprType.ttString;
        public override string AsString() => FValue;
    }

    [TUnitName("PsEval")]
    public class TFloatLiteral : TExpression
    {
        private readonly double FValue;
        public TFloatLiteral(double Value) { FValue = Value; }
        public override TExprType ExprType => TExprType.ttFloat;
        public override double AsFloat() => FValue;
    }

    [TUnitName("PsEval")]
    public class TIntegerLiteral : TExpression
    {
        private readonly int FValue;
        public TIntegerLiteral(int Value) { FValue = Value; }
        public override TExprType ExprType => TExprType.ttInteger;
        public override int AsInteger() => FValue;
    }

    [TUnitName("PsEval")]
    public class TBooleanLiteral : TExpression
    {
        private readonly bool FValue;
        public TBooleanLiteral(bool Value) { FValue = Value; }
        public override TExprType ExprType => TExprType.ttBoolean;
        public override bool AsBoolean() => FValue;
    }

    /// <summary>The arguments of a function call, in order.</summary>
    [TUnitName("PsEval")]
    public class TParameterList
    {
        private readonly List<TExpression> FItems = new List<TExpression>();
        public int Count => FItems.Count;
        public TExpression this[int Index] => FItems[Index];
        public void Add(TExpression Item) => FItems.Add(Item);
    }
}

namespace PsEval.Units
{
    using global::PsEval;

    public sealed class PsEval
    {
        /// <summary>
        /// Parses S. Identifiers that are not operators, TRUE/FALSE or the built-in functions
        /// (TRUNC ROUND ABS ARCTAN COS EXP FRAC INT LN PI SIN SQR SQRT POWER, UPPER LOWER COPY POS
        /// LENGTH) go to IDF with their arguments, which must give their value.
        /// </summary>
        public static TExpression CreateExpression(string S, TIdentifierFunction IDF)
        {
            // Every operator is evaluated while parsing, so the result is a literal, or the very
            // expression IDF returned when the whole text is one identifier.
            TExpStr P = new TExpStr { S = S ?? "", Pos = 0 };
            TExpression Result = Relation(ref P, IDF);
            P.SkipBlanks();
            // Anything left after the top-level comparison is an error, e.g. the second '<' in "1
            // < 2 < 3", since Relation takes at most one comparison.
            if (P.Pos < P.S.Length)
                throw new EExpression("Unexpected text at position " + (P.Pos + 1) + " in: " + S);
            return Result;
        }

        private static bool IsNum(TExpression E) => E.ExprType == TExprType.ttInteger || E.ExprType == TExprType.ttFloat;

        /// <summary>
        /// Reads a run of letters, digits, '_' and '.', so "a.b_2" is one word. It returns an empty
        /// string when the next character starts no word.
        /// </summary>
        private static string Word(ref TExpStr P)
        {
            P.SkipBlanks();
            int Start = P.Pos;
            while (P.Pos < P.S.Length && (char.IsLetterOrDigit(P.S[P.Pos]) || P.S[P.Pos] == '_' || P.S[P.Pos] == '.')) P.Pos++;
            return P.S.Substring(Start, P.Pos - Start);
        }

        private static bool TryWord(ref TExpStr P, string W)
        {
            // TExpStr is a struct, so Save is a copy and assigning it back undoes the read.
            // Because the whole word is read, "origin" does not match "or".
            TExpStr Save = P;
            if (string.Equals(Word(ref P), W, StringComparison.OrdinalIgnoreCase)) return true;
            P = Save;
            return false;
        }

        private static bool TrySymbol(ref TExpStr P, string Sym)
        {
            P.SkipBlanks();
            if (string.CompareOrdinal(P.S, P.Pos, Sym, 0, Sym.Length) == 0) { P.Pos += Sym.Length; return true; }
            return false;
        }

        private static TExpression Relation(ref TExpStr P, TIdentifierFunction IDF)
        {
            TExpression L = Simple(ref P, IDF);
            // Two-character operators are tried first so that "<=" is not read as "<" followed by
            // a stray "=".
            string[] Ops = { "<=", ">=", "<>", "=", "<", ">" };
            foreach (string Op in Ops)
                if (TrySymbol(ref P, Op))
                {
                    TExpression R = Simple(ref P, IDF);
                    // Two numbers compare as doubles and two booleans with FALSE below TRUE.
                    // Anything else compares by ordinal comparison of AsString, so 10 = '10' is
                    // TRUE and 'B' < 'a' is TRUE.
                    int C = IsNum(L) && IsNum(R) ? L.AsFloat().CompareTo(R.AsFloat())
                        : L.ExprType == TExprType.ttBoolean && R.ExprType == TExprType.ttBoolean ? L.AsBoolean().CompareTo(R.AsBoolean())
                        : string.CompareOrdinal(L.AsString(), R.AsString());
                    bool B = Op == "=" ? C == 0 : Op == "<>" ? C != 0 : Op == "<" ? C < 0 : Op == ">" ? C > 0 : Op == "<=" ? C <= 0 : C >= 0;
                    return new TBooleanLiteral(B);
                }
            return L;
        }

        /// <summary>
        /// Handles the additive level, left to right: "+", "-", "or" and "xor" bind less tightly
        /// than the operators of Term.
        /// </summary>
        private static TExpression Simple(ref TExpStr P, TIdentifierFunction IDF)
        {
            TExpression L = Term(ref P, IDF);
            while (true)
            {
                if (TrySymbol(ref P, "+"))
                {
                    TExpression R = Term(ref P, IDF);
                    // A string on either side makes "+" concatenate, e.g. 1 + 'a' gives '1a'. Two
                    // integers stay integer, and any other pair becomes a float.
                    L = L.ExprType == TExprType.ttString || R.ExprType == TExprType.ttString ? new TStringLiteral(L.AsString() + R.AsString())
                        : L.ExprType == TExprType.ttInteger && R.ExprType == TExprType.ttInteger ? new TIntegerLiteral(L.AsInteger() + R.AsInteger())
                        : (TExpression)new TFloatLiteral(L.AsFloat() + R.AsFloat());
                }
                else if (TrySymbol(ref P, "-"))
                {
                    TExpression R = Term(ref P, IDF);
                    L = L.ExprType == TExprType.ttInteger && R.ExprType == TExprType.ttInteger ? new TIntegerLiteral(L.AsInteger() - R.AsInteger())
                        : (TExpression)new TFloatLiteral(L.AsFloat() - R.AsFloat());
                }
                else if (TryWord(ref P, "or"))
                {
                    TExpression R = Term(ref P, IDF);
                    // With a boolean left side "or" is logical, otherwise bitwise on integers,
                    // e.g. 5 or 2 gives 7; both sides are always evaluated.
                    L = L.ExprType == TExprType.ttBoolean ? new TBooleanLiteral(L.AsBoolean() | R.AsBoolean()) : (TExpression)new TIntegerLiteral(L.AsInteger() | R.AsInteger());
                }
                else if (TryWord(ref P, "xor"))
                {
                    TExpression R = Term(ref P, IDF);
                    L = L.ExprType == TExprType.ttBoolean ? new TBooleanLiteral(L.AsBoolean() ^ R.AsBoolean()) : (TExpression)new TIntegerLiteral(L.AsInteger() ^ R.AsInteger());
                }
                else return L;
            }
        }

        /// <summary>
        /// Handles the multiplicative level, left to right, with "and" at this level as in Pascal.
        /// "div" and "mod" truncate toward zero as C# does, so -7 div 2 is -3 and -7 mod 2 is -1.
        /// "shr" shifts as unsigned, so -8 shr 1 is 2147483644. C# uses only the low five bits of a
        /// shift count, so 1 shl 33 is 2.
        /// </summary>
        private static TExpression Term(ref TExpStr P, TIdentifierFunction IDF)
        {
            TExpression L = Factor(ref P, IDF);
            while (true)
            {
                if (TrySymbol(ref P, "*"))
                {
                    TExpression R = Factor(ref P, IDF);
                    L = L.ExprType == TExprType.ttInteger && R.ExprType == TExprType.ttInteger ? new TIntegerLiteral(L.AsInteger() * R.AsInteger())
                        : (TExpression)new TFloatLiteral(L.AsFloat() * R.AsFloat());
                }
                else if (TrySymbol(ref P, "/"))
                {
                    TExpression R = Factor(ref P, IDF);
                    // '/' always gives a float, so 7 / 2 is 3.5 while 7 div 2 is 3.
                    L = new TFloatLiteral(L.AsFloat() / R.AsFloat());
                }
                else if (TryWord(ref P, "div")) { TExpression R = Factor(ref P, IDF); L = new TIntegerLiteral(L.AsInteger() / R.AsInteger()); }
                else if (TryWord(ref P, "mod")) { TExpression R = Factor(ref P, IDF); L = new TIntegerLiteral(L.AsInteger() % R.AsInteger()); }
                else if (TryWord(ref P, "shl")) { TExpression R = Factor(ref P, IDF); L = new TIntegerLiteral(L.AsInteger() << R.AsInteger()); }
                else if (TryWord(ref P, "shr")) { TExpression R = Factor(ref P, IDF); L = new TIntegerLiteral((int)((uint)L.AsInteger() >> R.AsInteger())); }
                else if (TryWord(ref P, "and"))
                {
                    TExpression R = Factor(ref P, IDF);
                    // Like "or", this is logical with a boolean left side and bitwise otherwise,
                    // e.g. 6 and 3 gives 2.
                    L = L.ExprType == TExprType.ttBoolean ? new TBooleanLiteral(L.AsBoolean() & R.AsBoolean()) : (TExpression)new TIntegerLiteral(L.AsInteger() & R.AsInteger());
                }
                else return L;
            }
        }

        private static TExpression Factor(ref TExpStr P, TIdentifierFunction IDF)
        {
            TExpression L = Primary(ref P, IDF);
            // The right side is parsed by Factor again, so "^" groups to the right: 2 ^ 3 ^ 2 is 2
            // ^ 9 = 512, always as a float. Unary signs sit in Primary and bind tighter, so -2 ^ 2
            // gives 4.
            if (TrySymbol(ref P, "^"))
                L = new TFloatLiteral(Math.Pow(L.AsFloat(), Factor(ref P, IDF).AsFloat()));
            return L;
        }

        private static TExpression Primary(ref TExpStr P, TIdentifierFunction IDF)
        {
            P.SkipBlanks();
            char C = P.Cur;
            if (C == '(')
            {
                P.Pos++;
                TExpression E = Relation(ref P, IDF);
                if (!TrySymbol(ref P, ")")) throw new EExpression("')' expected in: " + P.S);
                return E;
            }
            // Negation keeps integers integer and makes anything else a float, so -'a' raises
            // EExpression from AsFloat.
            if (C == '-') { P.Pos++; TExpression E = Primary(ref P, IDF); return E.ExprType == TExprType.ttInteger ? new TIntegerLiteral(-E.AsInteger()) : (TExpression)new TFloatLiteral(-E.AsFloat()); }
            if (C == '+') { P.Pos++; return Primary(ref P, IDF); }
            // A quoted string, in which a doubled quote stands for one quote, so 'it''s' gives
            // it's.
            if (C == '\'')
            {
                var Sb = new System.Text.StringBuilder();
                P.Pos++;
                while (true)
                {
                    if (P.Pos >= P.S.Length) throw new EExpression("Unterminated string in: " + P.S);
                    if (P.S[P.Pos] == '\'')
                    {
                        if (P.Pos + 1 < P.S.Length && P.S[P.Pos + 1] == '\'') { Sb.Append('\''); P.Pos += 2; continue; }
                        P.Pos++;
                        return new TStringLiteral(Sb.ToString());
                    }
                    Sb.Append(P.S[P.Pos++]);
                }
            }
            if (char.IsDigit(C))
            {
                int Start = P.Pos;
                while (char.IsDigit(P.Cur)) P.Pos++;
                bool IsFloat = false;
                // A '.' counts as a decimal point only when a digit follows, so in "1.x" the
                // number ends at 1 and ".x" is left unparsed.
                if (P.Cur == '.' && P.Pos + 1 < P.S.Length && char.IsDigit(P.S[P.Pos + 1])) { IsFloat = true; P.Pos++; while (char.IsDigit(P.Cur)) P.Pos++; }
                // An exponent makes the number a float even without a fraction, e.g. 1e3 gives
                // 1000.0.
                if (P.Cur == 'e' || P.Cur == 'E') { IsFloat = true; P.Pos++; if (P.Cur == '+' || P.Cur == '-') P.Pos++; while (char.IsDigit(P.Cur)) P.Pos++; }
                string N = P.S.Substring(Start, P.Pos - Start);
                // The number is parsed with the invariant culture. Digits beyond the int range
                // make int.Parse throw OverflowException rather than EExpression.
                return IsFloat ? new TFloatLiteral(double.Parse(N, CultureInfo.InvariantCulture)) : (TExpression)new TIntegerLiteral(int.Parse(N, CultureInfo.InvariantCulture));
            }
            // 'not' is logical on booleans and bitwise on integers, so not 0 gives -1. It takes
            // only a Primary, so not 1 = 2 compares -2 with 2.
            if (TryWord(ref P, "not")) { TExpression E = Primary(ref P, IDF); return E.ExprType == TExprType.ttBoolean ? new TBooleanLiteral(!E.AsBoolean()) : (TExpression)new TIntegerLiteral(~E.AsInteger()); }
            string Id = Word(ref P);
            // Nothing here can start an operand, e.g. when the text ends right after an operator
            // as in "1 +".
            if (Id.Length == 0) throw new EExpression("Operand expected at position " + (P.Pos + 1) + " in: " + P.S);
            TParameterList Params = new TParameterList();
            if (TrySymbol(ref P, "("))
            {
                // Empty brackets give a call with no arguments. Each argument is a full
                // comparison-level expression, and commas separate them.
                if (!TrySymbol(ref P, ")"))
                {
                    do Params.Add(Relation(ref P, IDF)); while (TrySymbol(ref P, ","));
                    if (!TrySymbol(ref P, ")")) throw new EExpression("')' expected in: " + P.S);
                }
            }
            // Built-ins are looked up case-insensitively and only match with their own argument
            // count. So ROUND(x, 2) is not a built-in and goes to IDF instead, with the name in
            // its original case.
            TExpression Builtin = Function(Id.ToUpperInvariant(), Params);
            if (Builtin != null) return Builtin;
            // Without IDF, or when IDF returns null, the name is unknown and parsing fails.
            TExpression Result = IDF != null ? IDF(Id, Params) : null;
            if (Result == null) throw new EExpression("Unknown identifier: " + Id);
            return Result;
        }

        /// <summary>
        /// Returns null for an unknown name or a wrong argument count, which sends the call on to
        /// IDF.
        /// </summary>
        private static TExpression Function(string Id, TParameterList A)
        {
            switch (Id)
            {
                // TRUE, FALSE and PI take no arguments; TRUE() with empty brackets is accepted
                // too.
                case "TRUE": return A.Count == 0 ? new TBooleanLiteral(true) : null;
                case "FALSE": return A.Count == 0 ? new TBooleanLiteral(false) : null;
                case "PI": return A.Count == 0 ? new TFloatLiteral(Math.PI) : null;
            }
            if (A.Count == 1)
                switch (Id)
                {
                    case "TRUNC": return new TIntegerLiteral((int)Math.Truncate(A[0].AsFloat()));
                    // Rounding goes to the even neighbour on a tie, so ROUND(2.5) is 2 and
                    // ROUND(3.5) is 4.
                    case "ROUND": return new TIntegerLiteral((int)Math.Round(A[0].AsFloat(), MidpointRounding.ToEven));
                    case "ABS": return A[0].ExprType == TExprType.ttInteger ? new TIntegerLiteral(Math.Abs(A[0].AsInteger())) : (TExpression)new TFloatLiteral(Math.Abs(A[0].AsFloat()));
                    case "ARCTAN": return new TFloatLiteral(Math.Atan(A[0].AsFloat()));
                    case "COS": return new TFloatLiteral(Math.Cos(A[0].AsFloat()));
                    case "EXP": return new TFloatLiteral(Math.Exp(A[0].AsFloat()));
                    // The result keeps the sign of the argument, so FRAC(-2.5) is -0.5.
                    case "FRAC": return new TFloatLiteral(A[0].AsFloat() - Math.Truncate(A[0].AsFloat()));
                    case "INT": return new TFloatLiteral(Math.Truncate(A[0].AsFloat()));
                    case "LN": return new TFloatLiteral(Math.Log(A[0].AsFloat()));
                    case "SIN": return new TFloatLiteral(Math.Sin(A[0].AsFloat()));
                    // An integer argument stays integer, so SQR(3) is 9 while SQR(1.5) is the
                    // float 2.25.
                    case "SQR": return A[0].ExprType == TExprType.ttInteger ? new TIntegerLiteral(A[0].AsInteger() * A[0].AsInteger()) : (TExpression)new TFloatLiteral(A[0].AsFloat() * A[0].AsFloat());
                    case "SQRT": return new TFloatLiteral(Math.Sqrt(A[0].AsFloat()));
                    // ToUpper and ToLower without arguments follow the current culture. LENGTH of
                    // a number counts the characters of its AsString text, so LENGTH(123) is 3.
                    case "UPPER": return new TStringLiteral(A[0].AsString().ToUpper());
                    case "LOWER": return new TStringLiteral(A[0].AsString().ToLower());
                    case "LENGTH": return new TIntegerLiteral(A[0].AsString().Length);
                }
            if (A.Count == 2)
                switch (Id)
                {
                    case "POWER": return new TFloatLiteral(Math.Pow(A[0].AsFloat(), A[1].AsFloat()));
                    // POS(sub, s) is 1-based with 0 for no match: POS('b', 'abc') is 2 and
                    // POS('x', 'abc') is -1 + 1 = 0.
                    case "POS": return new TIntegerLiteral(A[1].AsString().IndexOf(A[0].AsString(), StringComparison.Ordinal) + 1);
                }
            if (A.Count == 3 && Id == "COPY")
            {
                string S = A[0].AsString();
                // COPY(s, index, count) is 1-based. An index below 1 counts as 1 and the count is
                // cut at the end of s, so COPY('abcdef', 2, 3) gives 'bcd' and COPY('abc', 0, 9)
                // gives 'abc'.
                int Index = Math.Max(A[1].AsInteger(), 1) - 1, Count = A[2].AsInteger();
                // An index past the end or a count of zero or less gives an empty string instead
                // of an error.
                if (Index >= S.Length || Count <= 0) return new TStringLiteral("");
                return new TStringLiteral(S.Substring(Index, Math.Min(Count, S.Length - Index)));
            }
            return null;
        }
    }
}
