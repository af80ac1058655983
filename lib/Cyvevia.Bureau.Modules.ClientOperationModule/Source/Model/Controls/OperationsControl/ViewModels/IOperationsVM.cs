using System.Collections.Generic;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels
{
    /// <summary>
    /// The operations of one fiscal year, split into period-bound operations and the others.
    /// </summary>
    public interface IOperationsVM
    {
        IBoundProperty<List<IOperationRowVM>> PeriodRowsB { get; }

        IBoundProperty<List<IOperationRowVM>> NonPeriodRowsB { get; }

        /// <summary>
        /// Rebuilds both row lists from the fiscal year's top operations; a null year empties them.
        /// </summary>
        void Load(FiscalYear fiscalYear);
    }
}
