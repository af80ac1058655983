/*
 * Returns DocumentTypeEnum values for financial statements and for documents.
 */
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IGetDocumentTypeEnumTask
    {
        DocumentTypeEnum FinancialStatement();
        DocumentTypeEnum Document();
    }

}
