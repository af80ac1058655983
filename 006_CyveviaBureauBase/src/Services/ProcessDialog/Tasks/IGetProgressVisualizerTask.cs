/*
 * Task contract that returns a progress visualizer and, through the out parameter, an action that
 * accepts work taking an IProgressVisualizer.
 */
using System;

using Cyvevia.Bureau.Base.Services.ProcessDialog.ViewModels;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.Tasks
{
    public interface IGetProgressVisualizerTask
    {
        IProgressVisualizer Do(string dialogTitle, out Action<Action<IProgressVisualizer>> executeAction);
    }
}
