/*
 * Plain string helpers. They cover number-aware comparison, parsing percent and fraction text into
 * a double, removing control characters and spaces, padding, creating GUID text, and counting or
 * picking words. ConvertToDecimal relies on DelAllBlank to strip spaces before it checks the
 * format. WordCount and ExtractWord both split with String.Split, so they treat delimiters the
 * same way.
 */
using System;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace VelraLin
{
  [TUnitName("VelraLin")]
  
  public class TStringUtils
  {
    /// <summary>
    /// Left-pads the shorter string with spaces to equal length before AnsiCompareStr, so "9"
    /// against "10" becomes " 9" against "10"; a null string counts as length 0.
    /// </summary>
    public static int AnsiCompareStrAsNumbers(string AStringWithNumber1,
      string AStringWithNumber2)
    {
      var tempVar = new int();
      int I_Length;
      int I_Length2;
      I_Length = AStringWithNumber1?.Length ?? 0;
      I_Length2 = AStringWithNumber2?.Length ?? 0;
      if (I_Length == I_Length2)
      {
        tempVar =
          Borland.Vcl.Units.SysUtils.AnsiCompareStr(
            AStringWithNumber1,
            AStringWithNumber2);
      }
      else if (I_Length > I_Length2)
      {
        tempVar =
          Borland.Vcl.Units.SysUtils.AnsiCompareStr(
            AStringWithNumber1,
            Borland.Delphi.Units.System.StringOfChar(' ',
              (int)I_Length - (int)I_Length2) +
            AStringWithNumber2);
      }
      else
      {
        tempVar =
          Borland.Vcl.Units.SysUtils.AnsiCompareStr(
            Borland.Delphi.Units.System.StringOfChar(' ',
              I_Length2 - I_Length) + AStringWithNumber1,
            AStringWithNumber2);
      }

      return tempVar;
    }

    public static string UrlEncode(string AUrl)
    {
      string Result = AUrl;
      return Result;
    }

    // -----------------------------------------------------------------------
    // Function: ConvertToDecimal
    // Purpose : convert the input string to a decimal number
    //         : supported formats:
    //         : percent   AAA.BB% or AAA,BB%
    //         : division  AAA/BB
    // -----------------------------------------------------------------------
    public static bool ConvertToDecimal(string InpSt, ref double DecNum)
    {
      var tempVar = new bool();
      int Error = 0;
      int Error2 = 0;
      double Result2;
      var valid = new bool();
      byte pos;
      byte Length;
      // Spaces are removed first, so "3 / 4" and "12 %" are checked as "3/4" and "12%".
      InpSt = DelAllBlank(InpSt);
      DecNum = 0;
      valid = false;
      // Length and pos are bytes, so lengths above 255 wrap modulo 256.
      Length = (byte)(InpSt?.Length ?? 0);
      // An empty string takes this branch; Pos finds no slash and the result stays false.
      if (Length == 0 || InpSt[Length - 1] != '%')
      {
        pos = (byte)(Borland.Delphi.Units.System.Pos("/", InpSt));
        // The slash must be neither the first nor the last character, so "/4" and "3/" are
        // rejected.
        if (pos != 0 && pos != 1 && pos != Length)
        {
          // div operation
          string S;
          string S2;
          double I1;
          double I2;
          double quotient;
          S = Borland.Delphi.Units.System.__n96faef23f3f411bd0cf79c45(InpSt, 1,
            (int)pos - 1);
          S2 = Borland.Delphi.Units.System.__n96faef23f3f411bd0cf79c45(InpSt,
            (int)pos + 1, (int)Length - (int)pos);
          I1 = Borland.Delphi.Units.System.__nc2c159e84b433db553fafc5e(S,
            ref Error);
          I2 = Borland.Delphi.Units.System.__nc2c159e84b433db553fafc5e(S2,
            ref Error2);
          // A zero divisor or a parse error in either part returns false with DecNum 0; an
          // infinite or NaN quotient throws OverflowException.
          if (Error == 0 && Error2 == 0 && I2 != 0)
          {
            valid = true;
            quotient = I1 / I2;
            if (!double.IsInfinity(quotient) && !double.IsNaN(quotient))
            {
              DecNum = quotient;
            }
            else
            {
              throw (new System.OverflowException());
            }
          }
        }
      }
      else
      {
        Borland.Delphi.Units.System.__n69a0037439630d3c9fbaef53(ref InpSt,
          (int)Length, 1);
        // Percent form: only the first comma is handled, so "12,5%" reads like "12.5%", and after
        // dividing by 100 either gives 0.125.
        pos = (byte)(Borland.Delphi.Units.System.Pos(",", InpSt));
        if (pos != 0)
        {
          Borland.Delphi.Units.System.__ncafe2d68e7e29d260da0ace1(ref InpSt,
            (int)pos - 1, '.');
        }

        Result2 = Borland.Delphi.Units.System.__nc2c159e84b433db553fafc5e(
          InpSt, ref Error);
        if (Error == 0)
        {
          double percent;
          valid = true;
          percent = Result2 / 100;
          if (!double.IsInfinity(percent) && !double.IsNaN(percent))
          {
            DecNum = percent;
          }
          else
          {
            throw (new System.OverflowException());
          }
        }
      }

      tempVar = valid;
      return tempVar;
    }

    public static string DeleteControlCharacters(string S)
    {
      string tempVar;
      int I;
      string Str = S;
      I = Str?.Length ?? 0;
      if (I >= 1)
      {
        do
        {
          if (Str[I - 1] < 32u)
          {
            Borland.Delphi.Units.System.__n69a0037439630d3c9fbaef53(
              ref Str, (int)I, 1);
          }

          I--;
        } while (!(I == (int)0));
      }

      tempVar = Str;
      return tempVar;
    }

    public static string DelAllBlank(string S)
    {
      string tempVar;
      // Looks up the first space again after each deletion and only removes ' ', not tabs or other
      // whitespace.
      while (Borland.Delphi.Units.System.Pos(" ", S) != 0)
      {
        Borland.Delphi.Units.System.__n69a0037439630d3c9fbaef53(ref S,
          Borland.Delphi.Units.System.Pos(" ", S), 1);
      }

      tempVar = S;
      return tempVar;
    }

    public static string LeftPad
    (string S, char AChar, byte ALength)
    {
      string tempVar;
      int I_Length;
      I_Length = S?.Length ?? 0;
      if (ALength > I_Length)
      {
        tempVar = ((Borland.Vcl.Units.StrUtils.DupeString(
          Borland.Delphi.Units.System.__n52585a4b315c98648166f32b(AChar),
          (int)ALength - (int)I_Length)) + S);
      }
      else
      {
        tempVar = S;
      }

      return tempVar;
    }

    public static string LeftPad(string S, byte ALength)
    {
      string tempVar;
      string Result = LeftPad(S, ' ', ALength);
      tempVar = Result;
      return tempVar;
    }

    public static string PadBlanks
    (string A, int Len)
    {
      string tempVar;
      if (Len > (A?.Length ?? 0))
      {
        tempVar =
          (A + Borland.Vcl.Units.StrUtils.DupeString(" ",
            Len - (A?.Length ?? 0)));
      }
      else
      {
        tempVar = A;
      }

      return tempVar;
    }

    public static string CreateGuid()
    {
      string tempVar;
      // The "B" format yields 38 characters: 32 hex digits in 8-4-4-4-12 groups, within braces.
      string Result = System.Guid.NewGuid().ToString("B");
      tempVar = Result;
      return tempVar;
    }

    public static int WordCount
    (string s, params char[] WordDelims)
    {
      var tempVar = new int();
      if (WordDelims != null)
      {
        WordDelims = (char[])WordDelims.Clone();
      }

      int Result;
      var words = s.Split(WordDelims);
      int wordsLength;
      if ((ReferenceEquals(words, null)))
      {
        wordsLength = 0;
      }
      else
      {
        wordsLength = words.Length;
      }

      Result = wordsLength;
      // Split always returns at least one entry, so a single entry that the helper finds equal to
      // "" is counted as zero words.
      if (Result == 1 && Borland.Delphi.Units.System.__n5c13c701d68c16d38d30a747(
            words[0], "") == 0)
      {
        Result = 0;
      }

      tempVar = Result;
      return tempVar;
    }

    public static string ExtractWord(int index,
      string s, params char[] WordDelims)
    {
      string tempVar;
      if (WordDelims != null)
      {
        WordDelims = (char[])WordDelims.Clone();
      }

      string Result;
      Result = "";
      var words = s.Split(WordDelims);
      if (index > 0)
      {
        int wordsLength;
        if ((ReferenceEquals(words, null)))
        {
          wordsLength = 0;
        }
        else
        {
          wordsLength = words.Length;
        }

        if (wordsLength > 0 && index <= wordsLength && Borland.Delphi.Units
              .System.__n5c13c701d68c16d38d30a747(words[0], "") != 0)
        {
          Result = words[index - 1];
        }
      }

      tempVar = Result;
      return tempVar;
    }
  }
}
