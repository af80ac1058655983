/*
 * Holds member names of an auto-complete text box and of its entry type as string constants.
 * ItemsSource and Text also get getters that build a new PropertyPath over the constant on every
 * read. Nothing else here runs any logic.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.AutoCompletetextBox.UserControls.Metadata
{
    public static class AutoCompleteTextBoxMetadata
    {
        #region Methods
        public const string OnCreateAutomationPeer = "OnCreateAutomationPeer";

        public const string ItemsSource = "ItemsSource";
        public const string ItemsSourceProperty = "ItemsSourceProperty";
        public static PropertyPath ItemsSourcePath { get { return new PropertyPath(ItemsSource); } }

        public const string OnApplyTemplate = "OnApplyTemplate";
        public const string textBox_TextChanged = "textBox_TextChanged";
        #endregion Methods
    }

    public static class AutoCompleteEntryMetadata
    {
        #region Methods
        public const string tb = "tb";

        public const string _text = "_text";
        public const string Text = "Text";
        public static PropertyPath TextPath { get { return new PropertyPath(Text); } }

        #endregion Methods
    }
}
