/*
 * Closable OK/Cancel view model contract pairing a bound slave person with a bound master person.
 * Init takes the starting person and the same delete and deactivate flags as the merge-dialog
 * task.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MergeModule.ViewModels
{
    public interface IMergePersonVM : IOkCancelCommands, ICanRequestClose
    {
        IBoundProperty<Person> SlavePersonB { get; set; }
        IBoundProperty<Person> MasterPersonB { get; set; }

        void Init(Person person, bool isDeleteSlavePerson, bool isDeactivateSlavePerson);
    }
}
