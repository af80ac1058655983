/*
 * Declares an OK/cancel dialog that saves the given client as a template.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels
{
    public interface ISaveClientAsTemplateVM : IOkCancelCommands
    {
        Person Client { get; set; }
    }
}
