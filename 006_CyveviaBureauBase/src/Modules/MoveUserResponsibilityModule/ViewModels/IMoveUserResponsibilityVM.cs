/*
 * Closable OK/Cancel view model contract with bound source and destination persons. Init receives
 * the source user, matching the single argument of the move-responsibility dialog task.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MoveUserResponsibilityModule.ViewModels
{
    public interface IMoveUserResponsibilityVM : IOkCancelCommands, ICanRequestClose
    {
        IBoundProperty<Person> DestinationPersonB { get; set; }
        IBoundProperty<Person> SourcePersonB { get; set; }

        void Init(Person sourceUser);
    }
}
