/*
 * Contract for running a task in a view while showing progress at two levels, main action and
 * sub-action, each reset with text and a step count and advanced by Next calls; cancelQuestion is
 * optional.
 */
using System;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Services.ProcessDialog.ViewModels
{
    public interface IProgressVisualizer
    {
        bool IsProgressFinished { get; set; }

        void Execute(Action<IProgressVisualizer> task, ContentControl view, Func<bool> cancelQuestion=null);

        void ResetAction(string actionText, int actionValueSteps);

        void ResetSubAction(string subActionText = null, int? subActionValueSteps = null);

        bool NextAction(string actionText = null);

        bool NextSubAction(string subActionText = null);

        void Cancel();
    }
}
