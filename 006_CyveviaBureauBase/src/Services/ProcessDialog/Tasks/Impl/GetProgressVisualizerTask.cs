/*
 * Creates a progress view model and returns it as the visualizer, together with an action that
 * runs a task through that view model.
 */
using System;
using Cyvevia.Bureau.Base.Services.ProcessDialog.ViewModels;
using Cyvevia.Bureau.Base.Services.ProcessDialog.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.ProcessDialog.Views;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.Tasks.Impl
{
    public class GetProgressVisualizerTask : IGetProgressVisualizerTask
    {
        public IProgressVisualizer Do(string dialogTitle, out Action<Action<IProgressVisualizer>> executeAction)
        {
            var progressDialogVM = new ProgressDialogVM();
            // Each call builds a new dialog with the given title, and Execute does not return
            // until that dialog is closed.
            executeAction = task => progressDialogVM.Execute(task, new ProgressDialogView(dialogTitle));
            return progressDialogVM;
        }
    }
}
