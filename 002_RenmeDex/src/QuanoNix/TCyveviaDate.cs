using System;
using Borland.Delphi;
using Borland.Vcl.Units;

namespace QuanoNix
{
    /// <summary>The parts of a date that a date rule names: %C century, %Y year, %M month, %D day.</summary>
    [TUnitName("QuanoNix")]
    public enum TDateNumType : byte
    {
        dntCentury,
        dntYear,
        dntMonth,
        dntDay
    }

    /// <summary>Raised when no date rule can be read for the wanted language.</summary>
    [TUnitName("QuanoNix")]
    public class EWrongRuleException : Exception
    {
        public EWrongRuleException(string Msg) : base(Msg) { }
    }

    /// <summary>A Delphi String[2]: Data[0] holds the length, Data[1..2] the characters.</summary>
    [Borland.Delphi.TShortString(2)]
    [TUnitName("QuanoNix")]
    public struct TString2
    {
        public byte[] Data;
    }

    /// <summary>
    /// A date as the date rules read it: century (FC), year within the century (FY), month (FM) and
    /// day (FD), so 2024 is FC 20 and FY 24. A rule without %C leaves the century to the century
    /// rule. An impossible date (month 13, 30 February, all zero) is not valid and gives date 0.
    /// </summary>
    [TUnitName("QuanoNix")]
    public class TCyveviaDate
    {
        public ushort FC;
        public ushort FY;
        public ushort FM;
        public ushort FD;

        public ushort C { get => FC; set => FC = value; }
        public ushort Year => (ushort)(FC * 100 + FY);

        /// <summary>Sets the date from a full year; SetDate(0, 0, 0) clears it.</summary>
        public void SetDate(ushort AYear, ushort AMonth, ushort ADay)
        {
            FC = (ushort)(AYear / 100);
            FY = (ushort)(AYear % 100);
            FM = AMonth;
            FD = ADay;
        }

        public bool IsValidDate()
        {
            TDateTime Dummy;
            return SysUtils.TryEncodeDate(Year, FM, FD, out Dummy);
        }

        public void CurrentDate()
        {
            DelphiDateFactor = SysUtils.Date();
        }

        /// <summary>The date as a TDateTime; 0 when the parts do not form a valid date.</summary>
        public TDateTime DelphiDateFactor
        {
            get
            {
                TDateTime Result;
                if (!SysUtils.TryEncodeDate(Year, FM, FD, out Result))
                    Result = 0d;
                return Result;
            }
            set
            {
                ushort Y = 0, M = 0, D = 0;
                SysUtils.DecodeDate(value, ref Y, ref M, ref D);
                SetDate(Y, M, D);
            }
        }

        public void Free() => TObjectHelper.Free(this);
    }
}
