/*
 * Shows the renamed-files list in a 600 by 400 dialog that cannot be resized: a view model is
 * resolved, filled with the list, then handed to RenamedFilesView through the shared dialog
 * provider.
 */
using System.Collections.Generic;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Models;
using Cyvevia.Bureau.Base.Services.DuplicateFile.ViewModels;
using Cyvevia.Bureau.Base.Services.DuplicateFile.Views;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Services.DuplicateFile.Services.Impl
{
    public class RenamedFilesDialogService : IRenamedFilesDialogService
    {
        private readonly ISetupConfigurator configurator;

        public RenamedFilesDialogService(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public void ShowRenamedFiles(List<RenamedFileModel> renamedFiles)
        {
            // Resolved on each call; whether the instance is new depends on how the configurator
            // registers it.
            var viewModel = configurator.Resolve<IRenamedFilesViewModel>();
            // Init must run before the dialog is shown, so that the view binds to a filled
            // collection.
            viewModel.Init(renamedFiles);

            var dialogOptions = new DialogOptions()
            {
                DialogTitle = ResourcesBureauBase.RenamedFiles,
                AllowResize = false,
                DialogSize = new System.Windows.Size(600, 400),
                
            };

            // The cast requires the resolved view model to also implement IOkCommand; one that
            // does not makes this line throw InvalidCastException.
            ShowDialogDefault.ShowDialog<RenamedFilesView>((ShowDialogDefault.IOkCommand)viewModel, dialogOptions);

        }
    }
}
