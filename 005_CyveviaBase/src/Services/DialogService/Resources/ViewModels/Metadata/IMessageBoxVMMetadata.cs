/*
 * Names the members of the message-box view-model interface. Message, IconVisiblity, IconEnum and
 * IconPath each hold their identifier as text, and each has a getter that returns a new
 * PropertyPath on every read, with the constant's name plus Path as the getter name.
 */
namespace Cyvevia.Base.Services.DialogService.Resources.ViewModels.Metadata {
    using System.Windows;
    
    public static class IMessageBoxVMMetadata {
        public const string Message = "Message";

        public const string IconVisiblity = "IconVisiblity";

        public const string IconEnum = "IconEnum";

        public const string IconPath = "IconPath";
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
        /// IconPath plus the Path suffix gives IconPathPath. This getter still wraps only the text
        /// "IconPath".
        /// </summary>
        public static PropertyPath IconPathPath {
            get {
                return new PropertyPath(IconPath);
            }
        }
    }
}
