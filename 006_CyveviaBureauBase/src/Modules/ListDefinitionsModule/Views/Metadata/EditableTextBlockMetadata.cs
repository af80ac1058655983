/*
 * Lists the member names of the editable text block as string constants, each equal to its
 * identifier, and builds a PropertyPath from six of them. Every path is made anew on each read.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Views;

namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Views.Metadata
{
    /// <summary>
    /// Metadata class for Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Views.EditableTextBlock
    /// </summary>
    public static class EditableTextBlockMetadata
    {
                /// <summary>
                /// The five names ending in Property have no Path property; each pairs by name with
                /// one of the plain names below, for example TextProperty with Text, and only the
                /// plain one gets a PropertyPath.
                /// </summary>
                public const string TextProperty = "TextProperty";
        public const string IsEditableProperty = "IsEditableProperty";
        public const string IsInEditModeProperty = "IsInEditModeProperty";
        public const string TextFormatProperty = "TextFormatProperty";
        public const string MaxLengthProperty = "MaxLengthProperty";
        public const string oldText = "oldText";
        public const string Text = "Text";
        public const string IsEditable = "IsEditable";
        public const string IsInEditMode = "IsInEditMode";
        public const string TextFormat = "TextFormat";
        public const string FormattedText = "FormattedText";
        public const string MaxLength = "MaxLength";
        /// <summary>
        /// These three handler names, like oldText above, have no Path property and serve only as
        /// strings.
        /// </summary>
        public const string TextBox_Loaded = "TextBox_Loaded";
        public const string TextBox_LostFocus = "TextBox_LostFocus";
        public const string TextBox_KeyDown = "TextBox_KeyDown";

        public static System.Windows.PropertyPath TextPath
        {
            get { return new System.Windows.PropertyPath(Text); }
        }

        public static System.Windows.PropertyPath IsEditablePath
        {
            get { return new System.Windows.PropertyPath(IsEditable); }
        }

        public static System.Windows.PropertyPath IsInEditModePath
        {
            get { return new System.Windows.PropertyPath(IsInEditMode); }
        }

        public static System.Windows.PropertyPath TextFormatPath
        {
            get { return new System.Windows.PropertyPath(TextFormat); }
        }

        /// <summary>
        /// FormattedText is the one path here without a matching name ending in Property.
        /// </summary>
        public static System.Windows.PropertyPath FormattedTextPath
        {
            get { return new System.Windows.PropertyPath(FormattedText); }
        }

        public static System.Windows.PropertyPath MaxLengthPath
        {
            get { return new System.Windows.PropertyPath(MaxLength); }
        }
    }
}
