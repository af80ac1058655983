/*
 * Extension methods that let an IGuardedClose object register or unregister itself with the guard
 * service and show the standard close questions. The guard service is resolved from the given
 * container on every call, so callers must pass the container that holds it. The two questions
 * format the given instance name into resource strings.
 */
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Microsoft.Practices.Unity;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services.GuardedClose
{
    /// <summary>
    /// Additional methods defined on Instances implementing IGuardedClose
    /// </summary>
    public static class ExtensionMethods
    {
        public static void RegisterForGuardOnClose(this IGuardedClose instance, IUnityContainer unityContainerContainingGuardService)
        {
            unityContainerContainingGuardService.Resolve<IGuardedCloseService>().RegisterForGuard(instance);
        }

        public static void UnRegisterForGuardOnClose(this IGuardedClose instance, IUnityContainer unityContainerContainingGuardService)
        {
            unityContainerContainingGuardService.Resolve<IGuardedCloseService>().UnRegisterForGuard(instance);
        }

        public static YesNoCancelDialogResult DefaultGuardedCloseSaveQuestion(this IGuardedClose instance, string instanceName)
        {
            // Asks whether to save before closing, offering Yes, No and Cancel. Yes is the default
            // choice, shown with a question-mark icon.
            return YesNoCancel.Show(string.Format(Properties.Resources.You_Have_Unsaved_Changes_in_Name_Do_You_Want_To_Save_Before_Close, instanceName),
                                    Properties.Resources.Unsaved_Changes,
                                    YesNoCancelDialogResult.Yes,
                                    DialogServiceIconEnum.Questionmark);
        }

        public static YesNoDialogResult DefaultGuardedCloseCantSaveQuestion(this IGuardedClose instance, string instanceName)
        {
            // Asks whether to close anyway when changes cannot be saved. The caption is passed as
            // null, no icon is shown, and Yes is the default.
            return YesNo.Show(string.Format(Properties.Resources.There_Are_Changes_In_Name_That_Can_Not_Be_Saved_Do_You_Want_To_Close, instanceName), null, YesNoDialogResult.Yes, DialogServiceIconEnum.None);
        }
    }
}
