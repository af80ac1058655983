/*
 * Names the ok/cancel message-box view model's members. Each constant equals its identifier, and
 * five of them get a getter that returns a new PropertyPath on each read.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl.Metadata {
    using System.Windows;
    
    public static class MessageBoxOkCancelVMMetadata {
        public const string OkCmd = "OkCmd";

        public const string CancelCmd = "CancelCmd";

        public const string OkIsDefault = "OkIsDefault";

        public const string CancelIsDefault = "CancelIsDefault";

        /// <summary>
        /// Differs from DefaultResult only in the case of its first letter. Case-sensitive
        /// comparison treats the two as different names, and only DefaultResult has a getter.
        /// </summary>
        public const string defaultResult = "defaultResult";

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

        public static PropertyPath OkIsDefaultPath {
            get {
                return new PropertyPath(OkIsDefault);
            }
        }

        public static PropertyPath CancelIsDefaultPath {
            get {
                return new PropertyPath(CancelIsDefault);
            }
        }

        public static PropertyPath DefaultResultPath {
            get {
                return new PropertyPath(DefaultResult);
            }
        }
    }
}
