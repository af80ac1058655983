/*
 * Declares an OK/cancel dialog that applies a person template to a client within a database
 * context, with a settable OkClicked flag.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface IApplyClientTemplateVM : IOkCancelCommands
    {
        bool OkClicked { get; set; }
        PersonTemplate PersonTemplate { get; set; }
        Person Client { get; set; }
        IBureauDbContext Context { get; set; }
    }
}
