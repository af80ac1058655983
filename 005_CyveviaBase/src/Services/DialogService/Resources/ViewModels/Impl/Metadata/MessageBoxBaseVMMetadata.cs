/*
 * Names the members of the base message-box view model. Nine constants each hold their own
 * identifier, and seven of them get a getter that wraps the text in a new PropertyPath on every
 * read. Message and the Icon names repeat IMessageBoxVMMetadata, and the three close-related names
 * repeat ICanRequestCloseMetadata.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Impl.Metadata {
    using System.Windows;
    
    public static class MessageBoxBaseVMMetadata {
        public const string Message = "Message";

        public const string IconVisiblity = "IconVisiblity";

        public const string IconEnum = "IconEnum";

        public const string IconPath = "IconPath";

        public const string CanBeClosed = "CanBeClosed";

        public const string PerformOnClose = "PerformOnClose";

        public const string ReturnedOnClose = "ReturnedOnClose";

        /// <summary>
        /// CloseMeReturnValue and CloseMe have no PropertyPath getter, so only their string form is
        /// available here.
        /// </summary>
        public const string CloseMeReturnValue = "CloseMeReturnValue";

        public const string CloseMe = "CloseMe";
        public static PropertyPath MessagePath {
            get {
                return new PropertyPath(Message);
            }
        }

        public static PropertyPath IconVisiblityPath {
            get {
                return new PropertyPath(IconVisiblity);
            }
        }

        public static PropertyPath IconEnumPath {
            get {
                return new PropertyPath(IconEnum);
            }
        }

        /// <summary>
        /// The name doubles Path because the constant is IconPath and every getter appends Path to
        /// its constant's name.
        /// </summary>
        public static PropertyPath IconPathPath {
            get {
                return new PropertyPath(IconPath);
            }
        }

        public static PropertyPath CanBeClosedPath {
            get {
                return new PropertyPath(CanBeClosed);
            }
        }

        public static PropertyPath PerformOnClosePath {
            get {
                return new PropertyPath(PerformOnClose);
            }
        }

        public static PropertyPath ReturnedOnClosePath {
            get {
                return new PropertyPath(ReturnedOnClose);
            }
        }
    }
}
