/*
 * Names the multi-select combo box's members as string constants: two underscore-prefixed field
 * names, three dependency properties in suffixed and plain form, and the handler names under
 * Methods. Each plain property name, and DisplaySeparator as well, gets a getter that returns a
 * new PropertyPath over it. The field and method names stay text only.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.MultiComboBox.Metadata
{
    public static class MultiComboBoxMetadata
    {
        #region Fields

        /// <summary>
        /// The underscore-prefixed names keep their prefix in the text, so a lookup by name must
        /// include it.
        /// </summary>
        public const string _labelPanel = "_labelPanel";
        public const string _popup = "_popup";
        public const string IsCreateNewEnabledProperty = "IsCreateNewEnabledProperty";

        public const string IsCreateNewEnabled = "IsCreateNewEnabled";
        public static PropertyPath IsCreateNewEnabledPath { get { return new PropertyPath(IsCreateNewEnabled); } }

        public const string MaxDropDownHeightProperty = "MaxDropDownHeightProperty";

        public const string MaxDropDownHeight = "MaxDropDownHeight";
        public static PropertyPath MaxDropDownHeightPath { get { return new PropertyPath(MaxDropDownHeight); } }

        public const string IsDropDownOpenProperty = "IsDropDownOpenProperty";

        public const string IsDropDownOpen = "IsDropDownOpen";
        public static PropertyPath IsDropDownOpenPath { get { return new PropertyPath(IsDropDownOpen); } }

        /// <summary>
        /// DisplaySeparator has a path getter but no suffixed identifier constant, unlike
        /// IsCreateNewEnabled, MaxDropDownHeight and IsDropDownOpen.
        /// </summary>
        public const string DisplaySeparator = "DisplaySeparator";
        public static PropertyPath DisplaySeparatorPath { get { return new PropertyPath(DisplaySeparator); } }
        #endregion Fields

        #region Methods

        /// <summary>
        /// The method names, Clone included, get no path, because a PropertyPath can only address
        /// properties.
        /// </summary>
        public const string OnApplyTemplate = "OnApplyTemplate";
        public const string OnSelectionChanged = "OnSelectionChanged";
        public const string OnPreviewMouseUp = "OnPreviewMouseUp";
        public const string OnPreviewMouseDown = "OnPreviewMouseDown";
        public const string OnKeyDown = "OnKeyDown";
        public const string NewItemCreated_Click = "NewItemCreated_Click";
        public const string MouseHook_MouseClicked = "MouseHook_MouseClicked";
        public const string LoadLabelContents = "LoadLabelContents";
        public const string AddNewUserDefinedItem = "AddNewUserDefinedItem";
        public const string Clone = "Clone";
        #endregion Methods
    }
}
