/*
 * The country is taken from the current thread culture, checked as Sweden, then Norway, then
 * Denmark. Each method returns that country's own enum member. Any other culture throws
 * NotImplementedException naming the culture, so callers get no fallback document type.
 */
using System;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// The document types of the current culture's own range.
    /// </summary>
    public class GetDocumentTypeEnumTask : IGetDocumentTypeEnumTask
    {
        /// <summary>
        /// The financial statements type belongs to the country that matches first.
        /// </summary>
        public DocumentTypeEnum FinancialStatement() {
            if (ThreadCurrentCulturesHelper.IsSweden) {
                return DocumentTypeEnum.SE_FinancialStatements;
            } else if (ThreadCurrentCulturesHelper.IsNorway) {
                return DocumentTypeEnum.NO_FinancialStatements;
            } else if (ThreadCurrentCulturesHelper.IsDenmark) {
                return DocumentTypeEnum.DK_FinancialStatements;
            } else {
                throw new NotImplementedException($"GetDocumentTypeEnumTask.FinancialStatement for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }
        }

        /// <summary>
        /// The general document type follows the same country order.
        /// </summary>
        public DocumentTypeEnum Document() {
            if (ThreadCurrentCulturesHelper.IsSweden) {
                return DocumentTypeEnum.SE_Document;
            } else if (ThreadCurrentCulturesHelper.IsNorway) {
                return DocumentTypeEnum.NO_Document;
            } else if (ThreadCurrentCulturesHelper.IsDenmark) {
                return DocumentTypeEnum.DK_Document;
            } else {
                throw new NotImplementedException($"GetDocumentTypeEnumTask.Document for CultureName: {ThreadCurrentCulturesHelper.CultureName}");
            }
        }
    }
}
