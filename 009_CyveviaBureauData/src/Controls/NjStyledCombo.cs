/*
 * Combo box that takes the NamedComboStyle resource, shows items by Name, selects values by Id,
 * exposes no automation peer, and carries a SourceType dependency property defaulting to
 * ComboBoxType.NotSet.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Controls
{
    public class NjStyledCombo : ComboBox
    {
        public NjStyledCombo()
        {
            Style = (Style)FindResource("NamedComboStyle");
            DisplayMemberPath = "Name";
            SelectedValuePath = "Id";
        }
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return null;
        }

        /// <summary>
        /// No change callback is registered, so SourceType only holds its value for styles or
        /// bindings to read.
        /// </summary>
        public static readonly DependencyProperty SourceTypeProperty =
            DependencyProperty.Register("SourceType", typeof(ComboBoxType), typeof(NjStyledCombo),
            new UIPropertyMetadata(ComboBoxType.NotSet));

        public ComboBoxType SourceType
        {
            get { return (ComboBoxType)GetValue(SourceTypeProperty); }
            set { SetValue(SourceTypeProperty, value); }
        }
    }
}
