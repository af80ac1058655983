/*
 * Returns a client's top-level operations for a fiscal year, ordered by OperationType.Order, and
 * can switch off checkpoint display on them and on their children.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl
{
    public class GetTopOperationsTask : IGetTopOperationsTask
    {
        public IEnumerable<Operation> Do(Person client, FiscalYear fiscalYear, bool isShowCheckpoints = true)
        {
            // Top-level means a template, or an operation linked to no template by either
            // navigation or key, so a template's children are left out. Year-bound operations are
            // kept only when their year's Id matches, so a null fiscalYear keeps only operations
            // bound to no year.
            var operations = client.Operations.Where(o => o != null && (o.IsTemplate || o.OperationTemplate == null && !o.OperationTemplateFk.HasValue)
                                                           && (!o.FiscalYearFk.HasValue ||
                                                              (o.FiscalYear != null && fiscalYear != null && o.FiscalYear.Id == fiscalYear.Id))).OrderBy(o=>o.OperationType.Order).ToList();
            if (!isShowCheckpoints)
                foreach (var operation in operations)
                {
                    SetShowCheckpoint(operation);
                    foreach (var child in operation.ChildOperations)
                    {
                        SetShowCheckpoint(child);
                    }
                }
            return operations;
        }

        private void SetShowCheckpoint(Operation operation)
        {           
            operation.ShowCheckPoints = false;
        }
    }
}
