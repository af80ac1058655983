/*
 * Names the dependency properties and button handlers of a combo box with previous and next
 * buttons as string constants. Each property comes as an identifier field name with the Property
 * suffix and as a plain name. All of them except SelectedValue also get a getter that wraps the
 * plain name in a new PropertyPath.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.CustomComboBox.Metadata
{
    public static class ComboBoxWithControlButtonsControlMetadata
    {
        #region Properties

        public const string ItemsSourceProperty = "ItemsSourceProperty";
        public const string ItemsSource = "ItemsSource";
        public static PropertyPath ItemsSourcePath { get { return new PropertyPath(ItemsSource); } }

        public const string SelectedItemProperty = "SelectedItemProperty";
        public const string SelectedItem = "SelectedItem";
        public static PropertyPath SelectedItemPath { get { return new PropertyPath(SelectedItem); } }

        public const string DisplayMemberPathProperty = "DisplayMemberPathProperty";
        public const string DisplayMemberPath = "DisplayMemberPath";
        public static PropertyPath DisplayMemberPathPath { get { return new PropertyPath(DisplayMemberPath); } }

        public const string SelectedValueProperty = "SelectedValueProperty";
        /// <summary>
        /// With no path getter for SelectedValue, a binding to it has to build its own PropertyPath
        /// from this constant.
        /// </summary>
        public const string SelectedValue = "SelectedValue";

        public const string SelectedValuePathProperty = "SelectedValuePathProperty";
        public const string SelectedValuePath = "SelectedValuePath";
        public static PropertyPath SelectedValuePathPath { get { return new PropertyPath(SelectedValuePath); } }

        public const string ComboBoxWidthProperty = "ComboBoxWidthProperty";
        public const string ComboBoxWidth = "ComboBoxWidth";
        public static PropertyPath ComboBoxWidthPath { get { return new PropertyPath(ComboBoxWidth); } }
        #endregion Properties


        #region Commands

        /// <summary>
        /// Handler names are stored as text only. Being const, they are compiled into every caller
        /// that uses them, so changing a value needs those callers rebuilt.
        /// </summary>
        public const string Next_Element_Button_Click = "Next_Element_Button_Click";
        public const string Previous_Element_Button_Click = "Previous_Element_Button_Click";

        #endregion Commands
    }
}
