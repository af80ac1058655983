/*
 * Asks the user what to do about changes on a named subject and runs the callback matching the
 * answer, skipping any callback that is null. Do shows a Yes/No/Cancel save prompt while the
 * progress tracker is paused. The progress tracker service is resolved from the setup configurator
 * on each call. InvalidSubjectAskIfClose shows a Yes/No prompt to close changes that cannot be
 * saved, defaulting to No.
 */
using System;
using Cyvevia.Base.Modules.AppFramework.Model.Modules.ProgressTrackerModule.Source;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    internal class AskIfUserWantsToSaveTask : IAskIfUserWantsToSaveTask
    {
        private static class Messages
        {
            /// <summary>
            /// Both texts are used as format strings with subjectName as the only argument, so a
            /// placeholder index above 0 would make string.Format throw.
            /// </summary>
            public static string DoYouWannaSave = ResourcesBureauBase.You_Have_Unsaved_Changes_On_X_Do_You_Want_To_Save;
            public static string InValid = ResourcesBureauBase.You_Have_Unsaveable_Changes_On_X_Do_You_Want_To_Close;
        }

        private ISetupConfigurator setupConfigurator;

        public AskIfUserWantsToSaveTask(ISetupConfigurator setupConfigurator)
        {
            this.setupConfigurator = setupConfigurator;
        }

        public void Do(string title, Action onYes, Action onNo, Action onCancel, bool isValid, string subjectName)
        {
            YesNoCancelDialogResult res = YesNoCancelDialogResult.Cancel;
            // PauseProgressWhile returns the dialog's result, which replaces the Cancel initial
            // value; Yes is the preselected answer.
            res = setupConfigurator.Resolve<IProgressTrackerService>().PauseProgressWhile(() => YesNoCancel.Show(string.Format(Messages.DoYouWannaSave, subjectName), title, YesNoCancelDialogResult.Yes, DialogServiceIconEnum.Question));
            {
                if (res == YesNoCancelDialogResult.Yes)
                {
                    if (onYes != null)
                        onYes();
                }
                else if (res == YesNoCancelDialogResult.Cancel)
                {
                    if (onCancel != null)
                        onCancel();
                }
                else if (res == YesNoCancelDialogResult.No)
                {
                    if (onNo != null)
                        onNo();
                }
                else
                {
                    // Any result outside Yes, No and Cancel throws, with the unexpected value as
                    // the message.
                    throw new NotSupportedException(res.ToString());
                }
            }
        }

        public void InvalidSubjectAskIfClose(string title, Action onYes, Action onNo, string subjectName)
        {
            // The caption is a fixed resource and the preselected answer is No; unlike Do, the
            // progress tracker is not paused here.
            YesNoDialogResult res = YesNo.Show(string.Format(Messages.InValid, subjectName), ResourcesBureauBase.Data_Is_Missing, YesNoDialogResult.No, DialogServiceIconEnum.Question);

            // A result other than Yes or No runs no callback and raises no error.
            if (res == YesNoDialogResult.Yes)
            {
                if (onYes != null)
                    onYes();
            }
            else if (res == YesNoDialogResult.No)
            {
                if (onNo != null)
                    onNo();
            }
        }
    }
}
