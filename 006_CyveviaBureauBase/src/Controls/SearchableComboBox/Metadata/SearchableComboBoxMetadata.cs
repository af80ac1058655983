/*
 * Lists member names of a searchable combo box as strings; only ItemsSourceProvider also has a
 * PropertyPath, built anew on each read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.SearchableComboBox.Metadata
{
    public static class SearchableComboBoxMetadata
    {
        public const string searchableItems = "searchableItems";
        public const string OnCreateAutomationPeer = "OnCreateAutomationPeer";
        public const string ItemsSourceProvider = "ItemsSourceProvider";
        /// <summary>
        /// The Property suffix marks the dependency property field name, while the path getter
        /// below is built from the plain name ItemsSourceProvider.
        /// </summary>
        public const string ItemsSourceProviderProperty = "ItemsSourceProviderProperty";
        public const string OnApplyTemplate = "OnApplyTemplate";
        public const string textBox_TextChanged = "textBox_TextChanged";      

        public static PropertyPath ItemsSourceProviderPath
        {
            get
            {
                return new PropertyPath(ItemsSourceProvider);
            }
        }
    }
}
