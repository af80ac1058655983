/*
 * Fiscal year types 1 to 12. Each value equals the month number of the first month in its name, so
 * FiscalYearAprMar is 4.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum FiscalYearTypeEnum : int
    {
        FiscalYearJanDec = 1,
        FiscalYearFebJan,
        FiscalYearMarFeb,
        FiscalYearAprMar,
        FiscalYearMayApr,
        FiscalYearJunMay,
        FiscalYearJulJun,
        FiscalYearAugJul,
        FiscalYearSepAug,
        FiscalYearOctSep,
        FiscalYearNovOct,
        FiscalYearDecNov
    }
}
