/*
 * Holds the filterable combo box's member names as string constants, all grouped under one region
 * that mixes properties, field-style names and handler names. The bindable names
 * MinimumSearchLength, EditableTextBox and CustomFilter also get a PropertyPath getter that wraps
 * the plain name.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.FilterableComboBox.Metadata
{
    public static class FilterableComboBoxMetadata
    {
        #region Filter

        public const string MinimumSearchLengthProperty = "MinimumSearchLengthProperty";
        public const string MinimumSearchLength = "MinimumSearchLength";
        public static PropertyPath MinimumSearchLengthPath { get { return new PropertyPath(MinimumSearchLength); } }

        /// <summary>
        /// These two lower-case names are given as text only, with no PropertyPath getter.
        /// </summary>
        public const string oldFilter = "oldFilter";
        public const string currentFilter = "currentFilter";

        public const string OnCreateAutomationPeer = "OnCreateAutomationPeer";

        public const string EditableTextBox = "EditableTextBox";
        public static PropertyPath EditableTextBoxPath { get { return new PropertyPath(EditableTextBox); } }

        /// <summary>
        /// CustomFilterProperty is CustomFilter plus the Property suffix, and both are plain text
        /// for code that has to name the member.
        /// </summary>
        public const string CustomFilterProperty = "CustomFilterProperty";
        public const string CustomFilter = "CustomFilter";
        public static PropertyPath CustomFilterPath { get { return new PropertyPath(CustomFilter); } }
        public const string OnItemsSourceChanged = "OnItemsSourceChanged";

        public const string OnPreviewKeyDown = "OnPreviewKeyDown";
        public const string OnKeyUp = "OnKeyUp";
        public const string OnPreviewLostKeyboardFocus = "OnPreviewLostKeyboardFocus";

        /// <summary>
        /// These are the filter operation names. Each constant's text equals its own identifier, so
        /// a typo shows up as a mismatch between the two.
        /// </summary>
        public const string RefreshFilter = "RefreshFilter";
        public const string ClearFilter = "ClearFilter";
        public const string FilterPredicate = "FilterPredicate";
        #endregion Filter
    }
}
