/*
 * Collects member-name constants for the dialog service, grouped into nested static classes such
 * as DialogOptionsMetadata and ICanRequestCloseMetadata. Every constant's text equals its
 * identifier. Property and command names also get a getter that returns a new PropertyPath on each
 * read, while names such as ShowDialog, ConfigureWindow and win_Closed have only the string.
 * Nested classes repeat some names, so "ShowDialog" and "CancelCommand" appear in more than one
 * class; code must qualify which class it means, although the values are identical either way.
 * Nothing here keeps state.
 */
namespace Cyvevia.Base.Services.DialogService.Metadata {
    using System.Windows;
    
    
    /// <summary>
    /// None of the six constants at this top level has a PropertyPath getter. Only the nested
    /// classes below offer getters.
    /// </summary>
    public static class DialogProviderMetadata {
        
        public const string ShowDialog = "ShowDialog";
        
        public const string SetUpDialog = "SetUpDialog";
        
        public const string ControlledShowDialog = "ControlledShowDialog";
        
        public const string ConfigureWindow = "ConfigureWindow";
        
        /// <summary>
        /// The lowercase prefix and the underscore are kept as they stand, because the text must
        /// equal the name exactly.
        /// </summary>
        public const string win_Closed = "win_Closed";
        
        /// <summary>
        /// This is only a string constant. Despite ending in Path, it has no getter and is not one
        /// of the PropertyPath properties.
        /// </summary>
        public const string GetIconPath = "GetIconPath";
        
        /// <summary>
        /// Six constants, each with a getter of the same name plus Path, declared in the same
        /// order.
        /// </summary>
        public static class DialogOptionsMetadata {
            
            public const string DialogTitle = "DialogTitle";
            
            public const string ShowInTaskBar = "ShowInTaskBar";
            
            public const string AllowResize = "AllowResize";
            
            public const string UseCloseButton = "UseCloseButton";
            
            public const string DialogSize = "DialogSize";
            
            public const string WindowStartupLocation = "WindowStartupLocation";
            public static PropertyPath DialogTitlePath {
                get {
                    return new PropertyPath(DialogTitle);
                }
            }
            
            public static PropertyPath ShowInTaskBarPath {
                get {
                    return new PropertyPath(ShowInTaskBar);
                }
            }
            
            public static PropertyPath AllowResizePath {
                get {
                    return new PropertyPath(AllowResize);
                }
            }
            
            public static PropertyPath UseCloseButtonPath {
                get {
                    return new PropertyPath(UseCloseButton);
                }
            }
            
            public static PropertyPath DialogSizePath {
                get {
                    return new PropertyPath(DialogSize);
                }
            }
            
            /// <summary>
            /// Inside this class the simple name WindowStartupLocation resolves to the string
            /// constant, not to the System.Windows enum imported above, because members of the
            /// enclosing class are found before imported types. Qualify the enum if it is ever
            /// needed here.
            /// </summary>
            public static PropertyPath WindowStartupLocationPath {
                get {
                    return new PropertyPath(WindowStartupLocation);
                }
            }
        }

        /// <summary>
        /// Holds the same three texts as MessageBoxBaseVMMetadata's CanBeClosed, PerformOnClose and
        /// ReturnedOnClose, so a constant from either class yields the same path.
        /// </summary>
        public static class ICanRequestCloseMetadata {
            
            public const string CanBeClosed = "CanBeClosed";
            
            public const string PerformOnClose = "PerformOnClose";
            
            public const string ReturnedOnClose = "ReturnedOnClose";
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
        
        /// <summary>
        /// Within this class and its nested classes, the simple name ShowDialog binds to this
        /// constant rather than the outer one. Both hold "ShowDialog", so the result is the same.
        /// </summary>
        public static class ShowDialogDefaultMetadata {

            public const string ShowDialog = "ShowDialog";
            /// <summary>
            /// CancelCommand is declared here and again in the save/cancel and yes/no/cancel
            /// classes below, always with the text "CancelCommand".
            /// </summary>
            public static class IOkCancelCommandsMetadata {

                public const string OkCommand = "OkCommand";

                public const string CancelCommand = "CancelCommand";
                public static PropertyPath OkCommandPath {
                    get {
                        return new PropertyPath(OkCommand);
                    }
                }

                public static PropertyPath CancelCommandPath {
                    get {
                        return new PropertyPath(CancelCommand);
                    }
                }
            }

            public static class ISaveCancelCommandsMetadata {

                public const string SaveCommand = "SaveCommand";

                public const string CancelCommand = "CancelCommand";
                public static PropertyPath SaveCommandPath {
                    get {
                        return new PropertyPath(SaveCommand);
                    }
                }

                public static PropertyPath CancelCommandPath {
                    get {
                        return new PropertyPath(CancelCommand);
                    }
                }
            }

            /// <summary>
            /// Holds only OkCommand, the same text as IOkCancelCommandsMetadata.OkCommand, so the
            /// two OkCommandPath getters build identical path text.
            /// </summary>
            public static class IOkCommandMetadata {

                public const string OkCommand = "OkCommand";
                public static PropertyPath OkCommandPath {
                    get {
                        return new PropertyPath(OkCommand);
                    }
                }
            }

            /// <summary>
            /// Three commands, each with its own getter. YesCommand and NoCommand repeat the texts
            /// used in IYesNoCommandsMetadata below.
            /// </summary>
            public static class IYesNoCancelCommandsMetadata {

                public const string YesCommand = "YesCommand";

                public const string NoCommand = "NoCommand";

                public const string CancelCommand = "CancelCommand";
                public static PropertyPath YesCommandPath {
                    get {
                        return new PropertyPath(YesCommand);
                    }
                }

                public static PropertyPath NoCommandPath {
                    get {
                        return new PropertyPath(NoCommand);
                    }
                }

                public static PropertyPath CancelCommandPath {
                    get {
                        return new PropertyPath(CancelCommand);
                    }
                }
            }

            public static class IYesNoCommandsMetadata {

                public const string YesCommand = "YesCommand";

                public const string NoCommand = "NoCommand";
                public static PropertyPath YesCommandPath {
                    get {
                        return new PropertyPath(YesCommand);
                    }
                }

                public static PropertyPath NoCommandPath {
                    get {
                        return new PropertyPath(NoCommand);
                    }
                }
            }
        }
        
        /// <summary>
        /// No class under this one has a PropertyPath getter. Each nested class holds Show plus a
        /// UserPressed name for each of its buttons except OkMetadata, which holds Show alone.
        /// </summary>
        public static class MessageBoxMetadata {
            
            public static class OkCancelMetadata {

                public const string Show = "Show";

                public const string UserPressedOk = "UserPressedOk";

                public const string UserPressedCancel = "UserPressedCancel";
            }

            public static class OkMetadata {

                public const string Show = "Show";
            }

            public static class SaveCancelMetadata {

                public const string Show = "Show";

                public const string UserPressedSave = "UserPressedSave";

                public const string UserPressedCancel = "UserPressedCancel";
            }

            /// <summary>
            /// The only nested class with three UserPressed names, one for each of Yes, No and
            /// Cancel.
            /// </summary>
            public static class YesNoCancelMetadata {

                public const string Show = "Show";

                public const string UserPressedYes = "UserPressedYes";

                public const string UserPressedNo = "UserPressedNo";

                public const string UserPressedCancel = "UserPressedCancel";
            }
            
            public static class YesNoMetadata {

                public const string Show = "Show";

                public const string UserPressedYes = "UserPressedYes";

                public const string UserPressedNo = "UserPressedNo";
            }
        }
    }
}
