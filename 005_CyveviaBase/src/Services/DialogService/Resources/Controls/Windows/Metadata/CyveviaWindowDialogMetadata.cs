/*
 * Names three dialog-window members. HasCloseButtonProperty and LeftMouseDownEvent are strings
 * only, while HasCloseButton also gets a getter that returns a new PropertyPath on each read.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.Controls.Windows.Metadata {
    using System.Windows;
    
    
    public static class CyveviaWindowDialogMetadata {
        
        public const string HasCloseButtonProperty = "HasCloseButtonProperty";
        
        public const string HasCloseButton = "HasCloseButton";
        
        public const string LeftMouseDownEvent = "LeftMouseDownEvent";
        public static PropertyPath HasCloseButtonPath {
            get {
                return new PropertyPath(HasCloseButton);
            }
        }
    }
}
