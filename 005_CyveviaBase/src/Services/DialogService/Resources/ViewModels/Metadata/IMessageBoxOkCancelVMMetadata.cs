/*
 * Names the members of the ok/cancel message-box view-model interface. OkCmd, CancelCmd and
 * DefaultResult each hold their own identifier and each has a getter that builds a new
 * PropertyPath on every read.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Metadata {
    using System.Windows;

    public static class IMessageBoxOkCancelVMMetadata {
        public const string OkCmd = "OkCmd";

        public const string CancelCmd = "CancelCmd";

        public const string DefaultResult = "DefaultResult";
        public static PropertyPath OkCmdPath {
            get {
                return new PropertyPath(OkCmd);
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
