/*
 * Names an editable combo box's members as string constants: the MaxLength dependency property in
 * suffixed and plain form, the EditableTextBox name, and several method names. The two names that
 * have PropertyPath getters wrap their constant in a new path on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.EditableComboBox.Metadata
{
    public static class EditableComboBoxMetadata
    {
        #region Members 
        public const string MaxLengthProperty = "MaxLengthProperty";
        public const string MaxLength = "MaxLength";
        public static PropertyPath MaxLengthPath { get { return new PropertyPath(MaxLength); } }

        public const string OnCreateAutomationPeer = "OnCreateAutomationPeer";

        public const string EditableTextBox = "EditableTextBox";
        public static PropertyPath EditableTextBoxPath { get { return new PropertyPath(EditableTextBox); } }
        public const string OnApplyTemplate = "OnApplyTemplate";

        public const string OnKeyUp = "OnKeyUp";
        public const string OnSelectionChanged = "OnSelectionChanged";

        public const string ApplyMaxLength = "ApplyMaxLength";
        public const string UpdateDataSource = "UpdateDataSource";
        #endregion Members
    }
}
