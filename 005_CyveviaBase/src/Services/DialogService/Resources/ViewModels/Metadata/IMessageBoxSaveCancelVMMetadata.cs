/*
 * Names the members of the save/cancel message-box view-model interface. SaveCmd, CancelCmd and
 * DefaultResult each hold their own identifier and each has a getter that builds a new
 * PropertyPath on every read.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Metadata {
    using System.Windows;

    public static class IMessageBoxSaveCancelVMMetadata {
        public const string SaveCmd = "SaveCmd";

        public const string CancelCmd = "CancelCmd";

        public const string DefaultResult = "DefaultResult";
        public static PropertyPath SaveCmdPath {
            get {
                return new PropertyPath(SaveCmd);
            }
        }

        public static PropertyPath CancelCmdPath {
            get {
                return new PropertyPath(CancelCmd);
            }
        }

        public static PropertyPath DefaultResultPath {
            get {
                return new PropertyPath(DefaultResult);
            }
        }
    }
}
