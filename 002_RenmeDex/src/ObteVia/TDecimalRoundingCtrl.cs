/*
 * Byte-sized enum selecting a decimal rounding mode, with drNone at 0 and nine named modes
 * numbered 1 to 9.
 */
using Borland.Delphi;

namespace ObteVia
{
    [TUnitName("ObteVia")]
    public enum TDecimalRoundingCtrl : byte
    {
        drNone = 0,
        drHalfEven = 1,
        drHalfPos = 2,
        drHalfNeg = 3,
        drHalfDown = 4,
        drHalfUp = 5,
        drRndNeg = 6,
        drRndPos = 7,
        drRndDown = 8,
        drRndUp = 9
    }
}
