/*
 * Names the members of the yes/no message-box view-model interface. YesCmd, NoCmd and
 * DefaultResult each hold their identifier as text and each has a getter that returns a new
 * PropertyPath on every read.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Metadata {
    using System.Windows;

    public static class IMessageBoxYesNoVMMetadata {
        public const string YesCmd = "YesCmd";

        public const string NoCmd = "NoCmd";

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

        public static PropertyPath DefaultResultPath {
            get {
                return new PropertyPath(DefaultResult);
            }
        }
    }
}
