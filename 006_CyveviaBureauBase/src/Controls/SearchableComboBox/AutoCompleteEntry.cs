/*
 * Wraps a string as a ComboBoxItem whose content is a TextBlock showing it, and keeps the same
 * string in a read-only Text property so the text can be read back without touching the visual
 * content.
 */
using Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities;
using Cyvevia.Bureau.Base.Controls.SearchableComboBox.Entities.Impl;
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Controls.SearchableComboBox
{
    public class AutoCompleteEntry : ComboBoxItem
    {
        #region Properties

        TextBlock tb;
        private string _text;
        public string Text
        {
            get { return _text; }
        }
        #endregion


        public AutoCompleteEntry(string text)
        {
            this._text = text;
            tb = new TextBlock();
            this.tb.Text = text;
            this.Content = tb;
        }

    }
}
