/*
 * Names the members of the yes/no/cancel message-box view-model interface. YesCmd, NoCmd,
 * CancelCmd and DefaultResult each hold their identifier as text, and each has a getter returning
 * a new PropertyPath on every read, in the same order as the constants.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Metadata {
    using System.Windows;

    public static class IMessageBoxYesNoCancelVMMetadata {
        public const string YesCmd = "YesCmd";

        public const string NoCmd = "NoCmd";

        public const string CancelCmd = "CancelCmd";

        public const string DefaultResult = "DefaultResult";
        public static PropertyPath YesCmdPath {
            get {
                return new PropertyPath(YesCmd);
            }
        }

        public static PropertyPath NoCmdPath {
            get {
                return new PropertyPath(NoCmd);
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
