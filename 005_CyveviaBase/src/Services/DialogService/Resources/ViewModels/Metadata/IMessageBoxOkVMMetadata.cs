/*
 * Holds the single name OkCmd and a getter that wraps it in a new PropertyPath on each read.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Metadata {
    using System.Windows;

    public static class IMessageBoxOkVMMetadata {
        public const string OkCmd = "OkCmd";
        public static PropertyPath OkCmdPath {
            get {
                return new PropertyPath(OkCmd);
            }
        }
    }
}
