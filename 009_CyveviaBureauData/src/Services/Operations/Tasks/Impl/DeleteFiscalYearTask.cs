/*
 * Removes a client's fiscal year and its dependent operations, material files and custom fields
 * from the context without saving, then recalculates the client's tax period.
 */
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl
{
    public class DeleteFiscalYearTask : IDeleteFiscalYearTask
    {
        private readonly IDeleteOperationTask deleteOperationTask;
        private readonly IGetTopOperationsTask getTopOperationsTask;
        private readonly ISetTaxPeriodTask setTaxPeriodTask;

        public DeleteFiscalYearTask()
        {
            var container = UnityForData.Mgr.GetDecoratedContainer();
            getTopOperationsTask = container.Resolve<IGetTopOperationsTask>();
            deleteOperationTask = container.Resolve<IDeleteOperationTask>();
            setTaxPeriodTask = container.Resolve<ISetTaxPeriodTask>();
        }

        public bool Do(IBureauDbContext context, Person client, FiscalYear fiscalYear)
        {
            var operationIsDeleted = true;
            // Only top operations with a PeriodsPerYear value are deleted. The && short-circuits,
            // so after the first failed delete the remaining operations are not attempted and the
            // method returns false.
            foreach (var topOperation in getTopOperationsTask.Do(client, fiscalYear).ToList())
            {
                if (topOperation.OperationType.OperationPeriodType.PeriodsPerYear != null)
                {
                    operationIsDeleted = operationIsDeleted &&
                                         deleteOperationTask.Do(context, client, topOperation, fiscalYear);
                }
            }


            if (fiscalYear.MaterialFile != null)
            {
                // The collections are copied to lists first so that removing entities does not
                // alter the collections being enumerated. Custom fields are removed only when
                // MaterialFile is non-null.
                var materialFiles = fiscalYear.MaterialFile.ToList();
                foreach (var materialFile in materialFiles)
                {
                    context.MaterialFiles.Remove(materialFile);
                }

                // Del Custom Fields
                var customFields = fiscalYear.CustomFields.ToList();
                foreach (var customField in customFields)
                {
                    context.CustomFields.Remove(customField);
                }

            }
            context.FiscalYears.Remove(fiscalYear);
            // Called after all removals are staged; nothing here saves, so the caller's
            // SaveChanges commits the deletion.
            setTaxPeriodTask.Do(client);
            return operationIsDeleted;
        }

    }
}
