using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Model.Controls.OperationsControl.ViewModels;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels
{
    /// <summary>
    /// A client's operations for one of its fiscal years. While IsInitializing is true, setting
    /// Client or CurrentFiscalYear does not reload the operations; RefreshOperationsView does.
    /// </summary>
    public interface IClientOperationsViewModel
    {
        bool IsInitializing { get; set; }

        IClientDataFacade DataFacade { get; set; }

        Person Client { get; set; }

        /// <summary>
        /// The client's fiscal years, oldest first.
        /// </summary>
        List<FiscalYear> FiscalYears { get; }

        FiscalYear CurrentFiscalYear { get; set; }

        IOperationsVM OperationsVm { get; }

        void RefreshOperationsView();
    }
}
