/*
 * Numbers the system types as explicit integers from 1 to 19. Stored or passed values should keep
 * these numbers, because reordering or renumbering would change what an existing number stands
 * for.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum SystemTypeEnum
             {
                 /// <summary>
                 /// Numbering starts at 1, so default(SystemTypeEnum), which is 0, is not a named
                 /// member.
                 /// </summary>
                 Undefined = 1,
                 Bureau = 2,
                 ComTransferIntegration = 3,
                 OutlookAddin = 4,
                 TextFileImport = 5,
                 FileImport = 6,
                 NorstedtsKlientImport = 7,
                 ManualKlientImport = 8,
                 C5Service = 9,
                 ClosingOfBooks = 10,
                 Tax = 11,
                 Audit = 12,
                 Document = 13,
                 TransactionAnalysis = 14,
                 Consolidation = 15,
                 FinancialAnalysis = 16,
                 ServerConverter = 17,
                 WebAPI = 18,
                 BureauTime = 19
             }
}
