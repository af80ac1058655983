using System.Collections.Generic;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
    public interface IFindNjDocumentTask
    {
        /// <summary>
        /// fullPath is passed by ref, so it may come back changed; isOkToExecuteCommand tells the
        /// caller whether to go on with the command.
        /// </summary>
        Document Do(Person client, ref string fullPath, int? operationEndMonth, int fiscalYearEndMonth, NjOperationCommandParameters parameters, DocumentTypeEnum? documentTypeEnum, out bool isOkToExecuteCommand);

        /// <summary>
        /// Find dokumentlisten, som matcher 'client'; path; 'documentTypeEnum'; 'operationEndMont' OG 'forcePrevYear'
        /// </summary>
        /// <param name="fullPath">Absolut sti til klientens NJ-filer</param>
        /// <param name="client"></param>
        /// <param name="documentTypeEnum">Indsnævrer dokumentlisten til dokumenttypen.</param>
        /// <param name="operationEndMont">Regnskabsårets slutmåned som Cint. Bruges kun, når 'documentTypeEnum' == FinancialStatement.</param>
        /// <param name="forcePrevYear">Tvinger til konvertering fra foregående regnskabsår til det nuværene valgte.</param>
        /// <returns></returns>
        List<Document> GetDocuments(string fullPath, Person client, DocumentTypeEnum? documentTypeEnum, int? operationEndMont, bool forcePrevYear);
        /// <summary>
        /// Tells whether the given document type, or no type, offers conversion from the previous
        /// fiscal year.
        /// </summary>
        bool HasConvertFromPreviousYearFunction(DocumentTypeEnum? documentType);
    }

    /// <summary>
    /// Dialog with only an Ok command and a bound message.
    /// </summary>
    internal interface IIncomeDeclarationDialogViewVM : IOkCommand, ICanRequestClose
    {
        Cyvevia.Bureau.Base.Services.SetupConfiguration.IBoundProperty<string> Message { get; set; }
    }
}
