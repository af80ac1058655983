/*
 * Exposes the conflict list as a bound collection of IMailConflictItemVM entries.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.ViewModels
{
    interface IMailConflictHandlerVM
    {
        IBoundCollection<IMailConflictItemVM> ConflictListB { get; set; }
    }
}
