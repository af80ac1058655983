/*
 * Turns numbers, date-times and page counters into display strings with static helpers that use
 * the Delphi runtime's locale separators. Numbers flow from FormatNumber or FormatNumberExt into
 * GetDoubleAsString, which rounds and fixes the decimal count, then into
 * GetThousandSeparatedNumber for grouping. FormatNumberExt also splits off the decimals so it can
 * swap in another decimal separator. GetDateTimeString and GetPageString fill %-tokens in a
 * caller's format string. A private 1-based Copy mirrors Delphi's string Copy, so the index
 * arithmetic throughout uses Delphi positions.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using WelvaVel;
using QuanoNix;
using DelphiSystem = Borland.Delphi.Units.System;

namespace WelvaVel
{
    [TUnitName("WelvaVel")]
    public class TCyveviaFormatting
    {
        /// <summary>
        /// Carries the caller's untouched date format, so GetStrWord can test for month-name tokens
        /// after some tokens have already been replaced in the working string.
        /// </summary>
        private struct TStartFormat
        {
            public string Value;
        }

        public static double RoundDecimal(double Value, int MaxDecimals)
        {
            double result = default;
            // RoundTo takes a negated digit count for decimal places, so MaxDecimals 2 rounds
            // 1.2345 to 1.23.
            result = Borland.Vcl.Units.Math.RoundTo(Value, (TRoundToRange)(-(MaxDecimals)));
            return result;
        }

        public static string FormatNumber(double Value, bool ShowZero, int MinDec, int MaxDec, bool ThousandSep, bool ShowMaxDecIfAnyDecimals = false)
        {
            string result = default;
            // Zero is the only value that can yield an empty string, and only when ShowZero is
            // false.
            if (Value == 0f)
            {
                if (!ShowZero)
                {
                    result = "";
                    return result;
                }
            }
            result = GetDoubleAsString(Value, MinDec, MaxDec, ShowMaxDecIfAnyDecimals);
            if (ThousandSep)
            {
                result = GetThousandSeparatedNumber(result);
            }
            return result;
        }

        public static string FormatNumberExt(double Value, bool AnythingIn, TShowZero ShowZero, TDecimalSeparator DecimalSeparator, int MinDec, int MaxDec, TShowThousandOptions ShowThousandOptions, string ShowThousandCustom, bool ShowMaxDecIfAnyDecimals = false)
        {
            string result = default;
            string IStr = default;
            string DStr = default;
            string DS = default;
            if (Value == 0f)
            {
                // Hides zero for szNever, or for szDefined when AnythingIn is false; any other
                // TShowZero value shows it.
                if (ShowZero == TShowZero.szNever || ShowZero == TShowZero.szDefined && !AnythingIn)
                {
                    result = "";
                    return result;
                }
            }
            string Thousands = GetStrThousands(ShowThousandOptions, ShowThousandCustom);
            // Example with '.' as the locale separator: 1234.5 with MinDec 2, MaxDec 2, stoSpace
            // and dsComma gives 1234.50, which splits into 1234 and 50, groups to 1 234 and joins
            // as 1 234,50.
            if (MaxDec > 0)
            {
                result = GetDoubleAsString(Value, MinDec, MaxDec, ShowMaxDecIfAnyDecimals);
                // Splitting at the locale separator first lets the integer part be grouped on its
                // own and the decimals be rejoined with the requested separator.
                GetIntegerDecimal(result, ref IStr, ref DStr);
                if (!string.IsNullOrEmpty(Thousands))
                {
                    IStr = GetThousandSeparatedNumber(IStr, Thousands);
                }
                DS = GetStrDecimalSeparator(DecimalSeparator);
                if (DStr != "")
                {
                    result = IStr + DS + DStr;
                }
                else
                {
                    result = IStr;
                }
            }
            else
            {
                // With no decimals wanted, MinDec is ignored and the whole rounded integer string
                // is grouped directly.
                result = GetDoubleAsString(Value, 0, 0, false);
                if (!string.IsNullOrEmpty(Thousands))
                {
                    result = GetThousandSeparatedNumber(result, Thousands);
                }
            }
            return result;
        }

        /// <summary>
        /// Rounds Value to MaxDec places, formats it, strips trailing zeros, then pads back up to
        /// MinDec decimals; MaxDec 0 gives a plain integer string.
        /// </summary>
        public static string GetDoubleAsString(double Value, int MinDec, int MaxDec, bool ShowMaxDecIfAnyDecimals = false)
        {
            string result = default;
            int SepPlace = default;
            int No = default;
            double Value2 = RoundDecimal(Value, MaxDec);
            result = SysUtils.FloatToStrF(Value2, Borland.Vcl.TFloatFormat.ffFixed, 15, MaxDec);
            SepPlace = DelphiSystem.Pos(SysUtils.DecimalSeparator, result);
            if (SepPlace > 0)
            {
                SepPlace = result.Length;
                // Walks back over trailing zeros. SepPlace is a 1-based position, so
                // result[SepPlace - 1] is the character at it. For 2.000 the walk stops on the
                // separator, which the next check also drops, leaving 2.
                for (; SepPlace > 0 && result[SepPlace - 1] == '0'; SepPlace--)
                {
                }
                if (result[SepPlace - 1].ToString() == SysUtils.DecimalSeparator)
                {
                    SepPlace--;
                }
                result = Copy(result, 1, SepPlace);
            }
            SepPlace = DelphiSystem.Pos(SysUtils.DecimalSeparator, result);
            if (SepPlace > 0)
            {
                No = result.Length - SepPlace;
                // If the trimmed result keeps more decimals than MinDec, all MaxDec places are
                // shown: 2.5 with MinDec 0 and MaxDec 3 becomes 2.500, while 2 stays 2.
                if (ShowMaxDecIfAnyDecimals)
                {
                    if (No > MinDec)
                    {
                        MinDec = MaxDec;
                    }
                }
            }
            else
            {
                No = 0;
            }
            if (No < MinDec)
            {
                // An integer result gets the separator before the zero padding, so 7 with MinDec 2
                // becomes 7.00 under a '.' locale.
                if (No == 0)
                {
                    result = result + SysUtils.DecimalSeparator;
                }
                result = result + StrUtils.DupeString("0", MinDec - No);
            }
            else if (No > MaxDec)
            {
                result = SysUtils.FloatToStrF(System.Math.Round(Value * Borland.Vcl.Units.Math.Power(10, MaxDec)) / Borland.Vcl.Units.Math.Power(10, MaxDec), Borland.Vcl.TFloatFormat.ffFixed, 15, MaxDec);
            }
            return result;
        }

        /// <summary>
        /// Groups the integer digits of S in threes from the right; an empty Separator falls back
        /// to the locale thousand separator.
        /// </summary>
        public static string GetThousandSeparatedNumber(string S, string Separator = "")
        {
            string result = default;
            string S2 = default;
            int SepPlace = default;
            string aST = default;
            aST = "";
            if (string.IsNullOrEmpty(Separator))
            {
                Separator = SysUtils.ThousandSeparator;
            }
            // The minus is taken off so it isn't counted as a digit, and is put back in front at
            // the end.
            if ((S?.Length ?? 0) > 0 && S[0] == '-')
            {
                aST = "-";
                S = Copy(S, 2, S.Length - 1);
            }
            // S keeps the locale decimal separator and everything after it, and then collects the
            // grouped blocks in front of that tail.
            SepPlace = DelphiSystem.Pos(SysUtils.DecimalSeparator, S);
            if (SepPlace > 0)
            {
                S2 = Copy(S, 1, SepPlace - 1);
                S = Copy(S, SepPlace, S.Length);
            }
            else
            {
                S2 = S;
                S = "";
            }
            // Example with ',': -1234567.89 gives S2 1234567 and S .89, then 1234 and ,567.89,
            // then 1 and ,234,567.89, so the result is -1,234,567.89.
            while ((S2?.Length ?? 0) > 3)
            {
                S = Separator + Copy(S2, S2.Length - 2, 3) + S;
                S2 = Copy(S2, 1, S2.Length - 3);
            }
            result = string.Concat(aST, S2, S);
            return result;
        }

        /// <summary>
        /// Fills tokens in Format from Value. Each SubTextReplace changes only the first occurrence
        /// of its token, so a token that appears twice in Format is filled only once.
        /// </summary>
        public static string GetDateTimeString(TDateTime Value, string Format)
        {
            string result = default;
            ushort Year = default;
            ushort Month = default;
            ushort Day = default;
            ushort Hour = default;
            ushort Minute = default;
            ushort Second = default;
            ushort MilliSecond = default;
            TStartFormat StartFormat = default;
            StartFormat.Value = Format;
            result = Format;
            SysUtils.DecodeDate(Value, ref Year, ref Month, ref Day);
            SysUtils.DecodeTime(Value, ref Hour, ref Minute, ref Second, ref MilliSecond);
            // %C and %Y take Year / 100 and Year % 100, each padded to two digits.
            SubTextReplace("%C", GetStrDWord((ushort)(Year / 100)), ref result);
            SubTextReplace("%Y", GetStrDWord((ushort)(Year % 100)), ref result);
            // Day and month are zero-padded unless the original format also has %LM or %SM, so day
            // 5 and month 3 give 05 and 03 in a numeric format but 5 beside a month name.
            SubTextReplace("%M", GetStrWord(ref StartFormat, Month), ref result);
            SubTextReplace("%D", GetStrWord(ref StartFormat, Day), ref result);
            SubTextReplace("%LM", TDateRules.GetInstance().get_MonthName((byte)Month), ref result);
            SubTextReplace("%SM", TDateRules.GetInstance().get_ShortMonthName((byte)Month), ref result);
            // %WD is removed, leaving nothing in its place.
            SubTextReplace("%WD", "", ref result);
            SubTextReplace("%TH", GetStrDWord(Hour), ref result);
            SubTextReplace("%TM", GetStrDWord(Minute), ref result);
            SubTextReplace("%TS", GetStrDWord(Second), ref result);
            return result;
        }

        /// <summary>
        /// Unlike GetDateTimeString, replaces every occurrence and ignores case: Page %p of %T with
        /// 2 and 5 gives Page 2 of 5.
        /// </summary>
        public static string GetPageString(int Page, int MaxPage, string Format)
        {
            string result = default;
            result = Format;
            result = SysUtils.StringReplace(result, "%P", SysUtils.IntToStr(Page), Borland.Vcl.TReplaceFlags.rfReplaceAll | Borland.Vcl.TReplaceFlags.rfIgnoreCase);
            result = SysUtils.StringReplace(result, "%T", SysUtils.IntToStr(MaxPage), Borland.Vcl.TReplaceFlags.rfReplaceAll | Borland.Vcl.TReplaceFlags.rfIgnoreCase);
            return result;
        }

        /// <summary>
        /// Delphi-style 1-based Copy. An Index below 1 counts as 1. A null S, a non-positive Count
        /// or an Index past the end gives an empty string. Count is cut to what remains, so Copy of
        /// abc from 2 for 10 is bc.
        /// </summary>
        private static string Copy(string S, int Index, int Count)
        {
            int Len = S?.Length ?? 0;
            if (Index < 1)
            {
                Index = 1;
            }
            if (Count <= 0 || Index > Len)
            {
                return "";
            }
            if (Count > Len - Index + 1)
            {
                Count = Len - Index + 1;
            }
            return S.Substring(Index - 1, Count);
        }

        /// <summary>
        /// Splits at the first locale decimal separator. DStr excludes the separator and is empty
        /// when there is none.
        /// </summary>
        private static void GetIntegerDecimal(string NumberStr, ref string IStr, ref string DStr)
        {
            int SepPlace = DelphiSystem.Pos(SysUtils.DecimalSeparator, NumberStr);
            if (SepPlace > 0)
            {
                IStr = Copy(NumberStr, 1, SepPlace - 1);
                DStr = Copy(NumberStr, SepPlace + 1, NumberStr.Length);
            }
            else
            {
                IStr = NumberStr;
                DStr = "";
            }
        }

        private static string GetStrDecimalSeparator(TDecimalSeparator DS)
        {
            string result = default;
            switch (DS)
            {
                case TDecimalSeparator.dsDefault:
                    result = SysUtils.DecimalSeparator;
                    break;
                case TDecimalSeparator.dsDot:
                    result = ".";
                    break;
                case TDecimalSeparator.dsComma:
                    result = ",";
                    break;
            }
            return result;
        }

        /// <summary>
        /// stoNoSeparation yields an empty string, which FormatNumberExt treats as no grouping;
        /// stoCustom passes ShowThousandCustom through as given, so an empty or null custom value
        /// also disables grouping.
        /// </summary>
        private static string GetStrThousands(TShowThousandOptions TS, string ShowThousandCustom)
        {
            string result = default;
            switch (TS)
            {
                case TShowThousandOptions.stoNoSeparation:
                    result = "";
                    break;
                case TShowThousandOptions.stoDefault:
                    result = SysUtils.ThousandSeparator;
                    break;
                case TShowThousandOptions.stoSpace:
                    result = " ";
                    break;
                case TShowThousandOptions.stoCustom:
                    result = ShowThousandCustom;
                    break;
            }
            return result;
        }

        /// <summary>
        /// False when either string is null or empty or Greptext is longer than Streng; otherwise
        /// true when Pos finds Greptext.
        /// </summary>
        private static bool SubTextExist(string Streng, string Greptext)
        {
            bool result = false;
            result = false;
            if ((Streng?.Length ?? 0) > 0)
            {
                if ((Greptext?.Length ?? 0) > 0)
                {
                    if (Streng.Length >= Greptext.Length)
                    {
                        int i = DelphiSystem.Pos(Greptext, Streng);
                        if (i > 0)
                        {
                            result = true;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Pads to at least two digits: 7 gives 07, while 123 stays 123.
        /// </summary>
        private static string GetStrDWord(ushort Number)
        {
            string result = default;
            result = System.Convert.ToString(Number, 10);
            if (Number < 10)
            {
                result = "0" + result;
            }
            return result;
        }

        private static string GetStrWord(ref TStartFormat StartFormat, ushort Number)
        {
            string result = default;
            result = System.Convert.ToString(Number, 10);
            if (SubTextExist(StartFormat.Value, "%LM") || SubTextExist(StartFormat.Value, "%SM"))
            {
            }
            else if (Number < 10)
            {
                result = "0" + result;
            }
            return result;
        }

        /// <summary>
        /// Pos is 1-based and returns 0 when Param is absent, which leaves S unchanged; otherwise
        /// the first match is cut out and N is inserted in its place.
        /// </summary>
        private static void SubTextReplace(string Param, string N, ref string S)
        {
            byte SeekPos = (byte)DelphiSystem.Pos(Param, S);
            if (SeekPos != 0)
            {
                S = Copy(S, 1, SeekPos - 1) + N + Copy(S, SeekPos + Param.Length, S.Length);
            }
        }
    }
}
