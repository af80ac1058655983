/*
 * Declares a contract with two execution methods, one taking entity objects and one taking ids and
 * strings, plus two settable properties that implementers expose to callers.
 */
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;
using System;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
    public interface IRunNjAppTask
    {
        /// <summary>
        /// operationEndMonth is nullable, so callers may pass no month.
        /// </summary>
        void Do(Command njCommand, Person client, FiscalYear fiscalYear, OperationBase operationBase, int adminId, string filePath, NjOperationCommandParameters parameters, int? operationEndMonth, bool isRunFromDocument);

        void CheckAndExecuteCommand(int adminId, string cyveviaCommandDirective, int operationTypeId, FiscalYear fiscalYear, string cyveviaProgramId, int serviceId, int stageId, string cyveviaCommandStr, string clientGuid, string filePath, DateTime? operationEndDate, string newFileFolderPath, string adminSignature, string adminPassword, int documentId);

        bool IsRefreshClientOnExecute { get; set; }

        /// <summary>
        /// Settable by any holder of the interface, not only by the implementation.
        /// </summary>
        int NewlyAddedOperationId { get; set; }
    }
}
