/*
 * Turns a fiscal year's top operations into two row lists for the operations tree: period-bound
 * operations and the rest. Load sorts once by Order and splits the result with IsPeriodBound, so
 * each operation lands in exactly one list. Each row then builds its own children.
 */
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels.Impl
{
    /// <summary>
    /// An operation is period-bound when its type has a period type (monthly, quarterly, weekly...);
    /// such an operation holds one child operation per period. Rows keep the operations' Order.
    /// </summary>
    public class OperationsVM : IOperationsVM
    {
        public OperationsVM()
        {
            // Both lists start empty rather than null, so bindings have a list before the first
            // Load.
            PeriodRowsB = new BoundProperty<List<IOperationRowVM>> { Value = new List<IOperationRowVM>() };
            NonPeriodRowsB = new BoundProperty<List<IOperationRowVM>> { Value = new List<IOperationRowVM>() };
        }

        public IBoundProperty<List<IOperationRowVM>> PeriodRowsB { get; private set; }

        public IBoundProperty<List<IOperationRowVM>> NonPeriodRowsB { get; private set; }

        public void Load(FiscalYear fiscalYear)
        {
            if (fiscalYear == null)
            {
                PeriodRowsB.Value = new List<IOperationRowVM>();
                NonPeriodRowsB.Value = new List<IOperationRowVM>();
                return;
            }

            var operations = fiscalYear.TopOperations.OrderBy(o => o.Order).ToList();
            // Example: Order 2 (monthly type) and Order 1 (no period type) give period rows [2]
            // and non-period rows [1].
            PeriodRowsB.Value = operations.Where(IsPeriodBound).Select(o => (IOperationRowVM)new OperationRowVM(o, fiscalYear)).ToList();
            NonPeriodRowsB.Value = operations.Where(o => !IsPeriodBound(o)).Select(o => (IOperationRowVM)new OperationRowVM(o, fiscalYear)).ToList();
        }

        private static bool IsPeriodBound(Operation operation)
        {
            // An operation without an OperationType counts as not period-bound instead of failing.
            return operation.OperationType != null && operation.OperationType.OperationPeriodType != null;
        }
    }
}
