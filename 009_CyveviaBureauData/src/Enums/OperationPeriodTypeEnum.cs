/*
 * Operation period types per country. Plain periods are numbered in country blocks, and the week
 * kinds sit apart at 20 and above, so values from different countries interleave.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum OperationPeriodTypeEnum : int
    {
        SE_Year = 1,
        SE_HalfYear,
        SE_SecondFour,
        SE_Quarter,
        SE_Month,
        SE_NoPeriod,
        SE_Week = 20,
        SE_WeekEven = 23,
        SE_WeekOdd = 24,

        /// <summary>
        /// NO_Year is 7, and the plain NO run goes to NO_NoPeriod at 13, directly after SE_NoPeriod
        /// at 6.
        /// </summary>
        NO_Year = 7,//'NO_Year',
        NO_HalfYear, //'NO_HalfYear',
        NO_SecondFour, //'NO_SecondFour',
        NO_Quarter, //'NO_Quarter',
        NO_TwoMonths, //'NO_TwoMonths',
        NO_Month, //'NO_Month',
        NO_NoPeriod, //'NO_NoPeriod',
        
        NO_Week=21,
        NO_WeekEven = 25,
        NO_WeekOdd = 26,

        
        /// <summary>
        /// DK_Year is 14 and the run goes to DK_NoPeriod at 19. DK_Week is 22, and the even and odd
        /// weeks are 27 and 28.
        /// </summary>
        DK_Year = 14, //'DK_Year',
        DK_HalfYear, //'DK_HalfYear',
        DK_SecondFour, //'DK_SecondFour',
        DK_Quarter, //'DK_Quarter',
        DK_Month, //'DK_Month',
        DK_NoPeriod, //'DK_NoPeriod',
        DK_Week=22,
        DK_WeekEven = 27,
        DK_WeekOdd = 28,

    }
}
