/*
 * Shows the dialog for moving a user's responsibility. A fresh view model is resolved from the
 * setup configurator and initialised with the source person. It is then shown in a
 * MoveUserResponsibilityView through the default dialog helper, with resizing allowed.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Modules.MoveUserResponsibilityModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.MoveUserResponsibilityModule.Views;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.MoveUserResponsibilityModule.Model.Tasks.Impl
{
    public class ShowMoveUserResponsibilityDialogTask : IShowMoveUserResponsibilityDialogTask
    {
        private readonly ISetupConfigurator configurator;

        public ShowMoveUserResponsibilityDialogTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public void Do(Person sourceUser)
        {
            var viewModel = configurator.Resolve<IMoveUserResponsibilityVM>();
            // Init runs before ShowDialog, so the view is bound to a view model that already holds
            // the source user.
            viewModel.Init(sourceUser);

            // DialogSize is a default System.Windows.Size, so both its width and height are zero.
            var dialogOptions = new DialogOptions
            {
                AllowResize = true,
                DialogSize = new System.Windows.Size()
            };

            ShowDialogDefault.ShowDialog<MoveUserResponsibilityView>(viewModel, dialogOptions);
        }
    }
}
