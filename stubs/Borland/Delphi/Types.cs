// Stand-in for the Borland Delphi for .NET runtime: TDateTime, Currency and the Delphi string and boolean types.
using System;
using System.Globalization;

namespace Borland.Delphi
{
    /// <summary>A Delphi date and time: days since 30 Dec 1899, time as the fraction (the OLE automation date).</summary>
    [Serializable]
    public struct TDateTime : IComparable, IFormattable
    {
        private readonly double FValue;
        public TDateTime(double value) { FValue = value; }

        public static implicit operator double(TDateTime d) => d.FValue;
        public static implicit operator TDateTime(double d) => new TDateTime(d);
        public static explicit operator DateTime(TDateTime d) => DateTime.FromOADate(d.FValue);
        public static explicit operator TDateTime(DateTime d) => new TDateTime(d.ToOADate());

        public DateTime ToDateTime() => DateTime.FromOADate(FValue);
        public static TDateTime FromDateTime(DateTime d) => new TDateTime(d.ToOADate());

        public static TDateTime Parse(string s) => FromDateTime(DateTime.Parse(s, CultureInfo.CurrentCulture));
        public static long op_Round(TDateTime d) => (long)Math.Round(d.FValue, MidpointRounding.ToEven);

        public int CompareTo(object obj) => FValue.CompareTo(obj is TDateTime d ? d.FValue : Convert.ToDouble(obj));
        public override string ToString() => Vcl.Units.SysUtils.DateTimeToStr(this);
        public string ToString(string format, IFormatProvider provider) => ToDateTime().ToString(format, provider);
    }

    /// <summary>A fixed-point number with four decimals.</summary>
    [Serializable]
    public struct Currency : IComparable, IFormattable
    {
        /// <summary>
        /// The value is a decimal rounded to four places, so it is not held to the
        /// ±922337203685477.5807 range of Delphi's Currency, which is a 64-bit integer scaled by
        /// 10000.
        /// </summary>
        private readonly decimal FValue;
        public Currency(decimal value) { FValue = Math.Round(value, 4, MidpointRounding.ToEven); }

        public static implicit operator decimal(Currency c) => c.FValue;
        public static implicit operator Currency(decimal d) => new Currency(d);
        public static implicit operator Currency(long d) => new Currency(d);
        public static explicit operator Currency(double d) => new Currency((decimal)d);
        public static explicit operator double(Currency c) => (double)c.FValue;

        public static long op_Round(Currency c) => (long)Math.Round(c.FValue, MidpointRounding.ToEven);

        public int CompareTo(object obj) => FValue.CompareTo(obj is Currency c ? c.FValue : Convert.ToDecimal(obj));
        public override string ToString() => FValue.ToString(CultureInfo.CurrentCulture);
        public string ToString(string format, IFormatProvider provider) => FValue.ToString(format, provider);
    }

    /// <summary>A one-byte character.</summary>
    public struct AnsiChar
    {
        public byte Value;
        public AnsiChar(byte value) { Value = value; }
        public static implicit operator AnsiChar(byte b) => new AnsiChar(b);
        public static implicit operator byte(AnsiChar c) => c.Value;
        public static explicit operator AnsiChar(char c) => new AnsiChar(Units.System.Ansi.GetBytes(new[] { c })[0]);
        public static explicit operator char(AnsiChar c) => Units.System.Ansi.GetChars(new[] { c.Value })[0];
        public override string ToString() => ((char)this).ToString();
    }

    /// <summary>An 8-bit string held as its bytes.</summary>
    public struct AnsiString
    {
        public byte[] Data;
        public AnsiString(byte[] data) { Data = data; }
        public static implicit operator AnsiString(string s) => new AnsiString(Units.System.BytesOf(s));
        public static implicit operator string(AnsiString s) => Units.System.__n16eb5097114ff07bbe98cdfa(s.Data);
        public override string ToString() => this;
    }

    /// <summary>A short string: byte 0 is the length, the characters follow.</summary>
    public struct ShortString
    {
        public byte[] Data;
        public ShortString(byte[] data) { Data = data; }
        public static implicit operator ShortString(string s)
        {
            byte[] data = new byte[256];
            Units.System.__nf957b88e6f47dace8bdf982e(ref data, 255, s);
            return new ShortString(data);
        }
        public static implicit operator string(ShortString s) => Units.System.__n433a4fb8f6cf7cb9320e9275(s.Data);
        public override string ToString() => this;
    }

    /// <summary>A Windows BOOL: any non-zero value is true.</summary>
    public struct LongBool
    {
        public int Value;
        public LongBool(int value) { Value = value; }
        public static implicit operator LongBool(int v) => new LongBool(v);
        public static implicit operator LongBool(bool v) => new LongBool(v ? -1 : 0);
        public static implicit operator bool(LongBool v) => v.Value != 0;
        public static bool operator ==(LongBool a, LongBool b) => (a.Value != 0) == (b.Value != 0);
        public static bool operator !=(LongBool a, LongBool b) => !(a == b);
        public override bool Equals(object obj) => obj is LongBool b && b == this;
        public override int GetHashCode() => Value != 0 ? 1 : 0;
    }
}
