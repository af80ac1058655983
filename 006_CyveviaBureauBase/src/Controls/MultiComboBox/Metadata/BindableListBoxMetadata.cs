/*
 * Names a bindable list box's SelectedItems dependency property and its selection methods as
 * string constants. The property comes in suffixed identifier, plain and PropertyPath form. The
 * methods, among them an add and remove handler pair and a collection-changed handler, are text
 * only.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.MultiComboBox.Metadata
{
    public static class BindableListBoxMetadata
    {
        #region Properties
        /// <summary>
        /// This value is SelectedItems plus the Property suffix, which is the WPF identifier-field
        /// pattern.
        /// </summary>
        public const string SelectedItemsProperty = "SelectedItemsProperty";
        public const string SelectedItems = "SelectedItems";
        public static PropertyPath SelectedItemsPath { get { return new PropertyPath(SelectedItems); } }
        #endregion Properties

        #region Methods

        public const string SelectItem = "SelectItem";
        public const string AddItem = "AddItem";
        public const string UpdateNewClassSelectedItems = "UpdateNewClassSelectedItems";
        public const string SetSelectedItemsNew = "SetSelectedItemsNew";
        public const string AddSelectedItemsChangedHandler = "AddSelectedItemsChangedHandler";
        public const string RemoveSelectedItemsChangedHandler = "RemoveSelectedItemsChangedHandler";
        public const string SelectedItems_CollectionChanged = "SelectedItems_CollectionChanged";
        #endregion Methods
    }
}
