/*
 * Checkpoint events numbered from 1 in declared order: SE 1 to 6, NO 7 to 9, DK 10 and 11.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum CheckPointEventsEnum : int
    {
        SE_SruDone = 1,
        SE_SruHandinPerformed,
        SE_RespiteRequested,
        SE_IncomeDeclarationHandinPerformed,
        SE_MaterialReceived,

        SE_MaterialReturned,


        NO_RespiteRequested,
        NO_MaterialReceived,
        NO_MaterialReturned,

        DK_MaterialReceived,
        DK_MaterialReturned,

        /// <summary>
        /// Declared last, so it is 12 and does not sit next to the other SE members.
        /// </summary>
        SE_RespiteReceived
    }
}
