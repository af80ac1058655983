/*
 * Holds the single name OkCmd and a getter that wraps it in a new PropertyPath on each read.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl.Metadata {
    using System.Windows;
    
    public static class MessageBoxOkVMMetadata {
        public const string OkCmd = "OkCmd";
        public static PropertyPath OkCmdPath {
            get {
                return new PropertyPath(OkCmd);
            }
        }
    }
}
