/*
 * Declares the OK/cancel dialog for moving a client's fiscal years. It takes a database context
 * and a client, and exposes the resulting fiscal-year changes and whether the move is forward,
 * both read-only.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IMoveFiscalYearsVM: IOkCancelCommands
	{
		IBureauDbContext DataContext { get; set; }
        Person Client { get; set; }
        IList<FiscalYearItem> FiscalYearsChanges { get; }
        bool IsMoveForward { get; }
    }
}
