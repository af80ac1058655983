namespace Cyvevia.Bureau.Data.Enums
{
    /// <summary>
    /// Explicit values from 0 to 21 fix the numbers. Other is 0, and each country's types take
    /// their own range.
    /// </summary>
    public enum DocumentTypeEnum : int
    {
        Other = 0,

        SE_FinancialStatements = 1,
        SE_PreliminaryFinancialStatements = 2,
        SE_IncomeTaxReturn = 3,
        SE_PreliminaryIncomeTaxReturn = 4,
        SE_TaxAndFeeNotification = 5,
        SE_AdjustmentApplication = 6,
        SE_Audit = 7,
        SE_Document = 8,
        SE_TransactionAnalysis = 9,
        SE_Consolidation = 10,
        NO_FinancialStatements = 11,
        NO_IncomeTaxReturn = 12,
        NO_Audit = 13,
        NO_Document = 14,
        NO_Consolidation = 15,
        DK_FinancialStatements = 16,
        DK_IncomeTaxReturn = 17,
        DK_Audit = 18,
        DK_Document = 19,
        DK_PreliminaryIncomeTaxReturn = 20,
        DK_PersonligtRegnskab = 21,
        /// <summary>
        /// The agreement document made in the local "Dokument" program (Sweden).
        /// </summary>
        DokumentAgreementDokhandl,
        /// <summary>
        /// The agreement document made in the local "Dokument" program (Norway).
        /// </summary>
        DokumentAgreementAvtale,
        /// <summary>
        /// The kinds of program document an operation's command asks to open (FindNjDocumentTask).
        /// </summary>
        OpenDocument,
        OpenNormalBokslut,
        OpenPreliminaryBokslut,
        OpenIncomeTaxDeclaration,
        OpenRevision,
        OpenTransactionAnalysis,
        OpenConsolidationFs,
        OpenDkBusinessTaxReturn,
        OpenDkBusinessADPersonIncomeTaxDeclaration,
        OpenDkPersonIncomeTaxDeclaration,
        OpenConsolidation,
        OpenDkPersonIncomeBalanceReport,
        OpenDkBusinessPersonIncomeMovementReport,
        OpenDkBusinessPersonIncomeUMMonthly,
        OpenDkBusinessPersonIncomePreliminaryTaxDeclaration,
        OpenDkBusinessPersonIncome,
        OpenDkBusinessHZLEVIncomeTaxDeclaration,
        OpenDkBusinessUCIncomeTaxDeclaration,
        OpenDkBusinessUCKIncomeTaxDeclaration,
        OpenKeyFigures,
        OpenDkPersonIncome
    }
}
