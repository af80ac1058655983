/*
 * System types numbered from 1 with Undefined as 1, so the default 0 matches no member. Bureau is
 * 2, WebAPI 18 and BureauTime 19.
 */
namespace Cyvevia.Bureau.Data.Enums
{
    public enum SystemTypeEnum : int
    {
        Undefined = 1,
        Bureau,
        ComTransferIntegration,
        OutlookAddin,
        TextFileImport,
        FileImport,
        NorstedtsKlientImport,
        ManualKlientImport,
        C5Service,
        ClosingOfBooks,
        Tax,
        Audit,
        Document,
        TransactionAnalysis,
        Consolidation,
        FinancialAnalysis,
        ServerConverter,
        WebAPI,
        BureauTime
    }
}
