/*
 * Holds twelve string constants, each equal to its identifier, two of which start with a
 * lower-case letter. Because they are const, a changed value reaches other assemblies only after
 * those are rebuilt.
 */
namespace Cyvevia.Base.Behaviours.Impl.Metadata
{
    public static class TextBoxFileSystemSafeCharsBehaviorMetadata
    {
        #region Constants and Fields

        /// <summary>
        /// Both lower-case values keep the identifier's exact casing, so any exact-text comparison
        /// must use this spelling.
        /// </summary>
        public const string invalidFilenameChars = "invalidFilenameChars";

        public const string invalidPathChars = "invalidPathChars";

        public const string GetMask = "GetMask";

        public const string SetMask = "SetMask";

        public const string MaskProperty = "MaskProperty";

        public const string MaskChangedCallback = "MaskChangedCallback";

        public const string ValidateTextBox = "ValidateTextBox";

        public const string TextBoxPastingEventHandler = "TextBoxPastingEventHandler";

        public const string TextBox_PreviewTextInput = "TextBox_PreviewTextInput";

        public const string ValidateValue = "ValidateValue";

        public const string IsSymbolValid = "IsSymbolValid";

        public const string IsValid = "IsValid";

        #endregion Constants and Fields
    }
}
