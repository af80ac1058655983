/*
 * Declares the OK/cancel dialog for a client's fiscal years. It holds a database context, the
 * client, the current fiscal year and a bound header text; ExecuteChanges applies the edits and
 * returns a bool.
 */
using Cyvevia.Bureau.Data.Contexts;
using System;
using Cyvevia.Bureau.Data.Entities.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IAdminFiscalYearsVM : IOkCancelCommands
    {
        IBureauDbContext DataContext { get; set; }
        Person Client { get; set; }
        FiscalYear CurrentFiscalYear { get; set; }
        IBoundProperty<String> HeaderTextB { get; set; }

        bool ExecuteChanges();
        bool OkClicked { get; set;}
    }
}
