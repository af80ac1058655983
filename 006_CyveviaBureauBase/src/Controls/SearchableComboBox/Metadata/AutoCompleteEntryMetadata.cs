/*
 * Holds three name constants for an auto-complete entry, and only Text is wrapped as a
 * PropertyPath, while tb and _text stay plain strings.
 */
using System.Windows;
using Cyvevia.Bureau.Base.Controls.SearchableComboBox;

namespace Cyvevia.Bureau.Base.Controls.SearchableComboBox.Metadata
{
    public static class AutoCompleteEntryMetadata
    {
        #region Я
        public const string tb = "tb";
        public const string _text = "_text";
        public const string Text = "Text";
        /// <summary>
        /// Each read creates a fresh path from Text.
        /// </summary>
        public static PropertyPath TextPath
        {
            get
            {
                return new PropertyPath(Cyvevia.Bureau.Base.Controls.SearchableComboBox.Metadata.AutoCompleteEntryMetadata.Text);
            }
        }
        #endregion
    }
}
