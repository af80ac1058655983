/*
 * Gives the drop-down toggle button's property names as constants in two groups. The identifier
 * field names with the Property suffix come first, then each plain name with its PropertyPath
 * getter. The groups line up one to one, with six entries each, so adding a property means adding
 * to both.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.DropButton.Metadata
{
    public static class ToggleDropMetadata
    {
        #region Methods

        /// <summary>
        /// Each value is the matching plain name below plus the Property suffix, so DropPanelWidth
        /// becomes DropPanelWidthProperty. This is the WPF naming pattern for dependency property
        /// identifier fields.
        /// </summary>
        public const string DropPanelContentProperty = "DropPanelContentProperty";
        public const string DropPanelWidthProperty = "DropPanelWidthProperty";
        public const string DropPanelHeightProperty = "DropPanelHeightProperty";
        public const string ToggleButtonContentProperty = "ToggleButtonContentProperty";
        public const string StaysOpenProperty = "StaysOpenProperty";
        public const string ToggleButtonIsCheckedProperty = "ToggleButtonIsCheckedProperty";

        public const string DropPanelContent = "DropPanelContent";
        public static PropertyPath DropPanelContentPath { get { return new PropertyPath(DropPanelContent); } }

        public const string DropPanelWidth = "DropPanelWidth";
        public static PropertyPath DropPanelWidthPath { get { return new PropertyPath(DropPanelWidth); } }

        public const string DropPanelHeight = "DropPanelHeight";
        public static PropertyPath DropPanelHeightPath { get { return new PropertyPath(DropPanelHeight); } }

        public const string ToggleButtonContent = "ToggleButtonContent";
        public static PropertyPath ToggleButtonContentPath { get { return new PropertyPath(ToggleButtonContent); } }

        public const string StaysOpen = "StaysOpen";
        /// <summary>
        /// A path from this getter resolves a property named StaysOpen on whatever object is the
        /// binding's source.
        /// </summary>
        public static PropertyPath StaysOpenPath { get { return new PropertyPath(StaysOpen); } }

        public const string ToggleButtonIsChecked = "ToggleButtonIsChecked";
        public static PropertyPath ToggleButtonIsCheckedPath { get { return new PropertyPath(ToggleButtonIsChecked); } }
        #endregion Methods
    }
}
