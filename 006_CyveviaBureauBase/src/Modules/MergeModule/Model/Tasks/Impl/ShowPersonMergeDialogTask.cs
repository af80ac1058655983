/*
 * Opens the dialog for merging a person. It resolves the merge view model from the configurator,
 * initializes it with the person and the delete and deactivate flags, and then shows
 * MergePersonView in a resizable dialog titled from resources. All of this runs in that order on
 * each call to Do.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Modules.MergeModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.MergeModule.Views;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MergeModule.Model.Tasks.Impl
{
    public class ShowPersonMergeDialogTask : IShowPersonMergeDialogTask
    {
        private ISetupConfigurator configurator;

        public ShowPersonMergeDialogTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public void Do(Person person, bool isDeletePerson, bool isDeactivatePerson)
        {
            var viewModel = configurator.Resolve<IMergePersonVM>();
            // Init runs before the dialog opens, so the view sees the person and both flags set
            // when it binds to the view model.
            viewModel.Init(person, isDeletePerson, isDeactivatePerson);

            var dialogOptions = new Cyvevia.Base.Services.DialogService.DialogProvider.DialogOptions
            {
                DialogTitle = ResourcesBureauBase.Merge_Persons,
                AllowResize = true,
                DialogSize = new System.Windows.Size()
            };

            // The cast throws InvalidCastException unless the resolved IMergePersonVM object also
            // implements IOkCancelCommands.
            ShowDialogDefault.ShowDialog<MergePersonView>((ShowDialogDefault.IOkCancelCommands)viewModel, dialogOptions);
        }
    }
}
