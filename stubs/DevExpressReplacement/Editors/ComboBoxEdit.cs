// Replacement for DevExpress.Xpf.Editors.ComboBoxEdit (DevExpress, which no registry serves), built on the WPF ComboBox.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    /// <summary>
    /// A combo box whose EditValue is the selected item, or with SelectedValuePath the selected
    /// value; setting EditValue selects it. SelectedIndexChanged is raised after each change of
    /// selection.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register("EditValue", typeof(object), typeof(ComboBoxEdit),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ComboBoxEdit)d).OnEditValueChanged()));

        public static readonly RoutedEvent SelectedIndexChangedEvent =
            EventManager.RegisterRoutedEvent("SelectedIndexChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ComboBoxEdit));

        private bool syncing;

        public object EditValue
        {
            get { return GetValue(EditValueProperty); }
            set { SetValue(EditValueProperty, value); }
        }

        public event RoutedEventHandler SelectedIndexChanged
        {
            add { AddHandler(SelectedIndexChangedEvent, value); }
            remove { RemoveHandler(SelectedIndexChangedEvent, value); }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (!syncing)
            {
                syncing = true;
                try
                {
                    // EditValue follows WPF's SelectedValuePath here. The DevExpress ComboBoxEdit
                    // instead takes the value for EditValue from the member named by its
                    // ValueMember property.
                    SetCurrentValue(EditValueProperty, string.IsNullOrEmpty(SelectedValuePath) ? SelectedItem : SelectedValue);
                }
                finally
                {
                    syncing = false;
                }
            }
            RaiseEvent(new RoutedEventArgs(SelectedIndexChangedEvent, this));
        }

        private void OnEditValueChanged()
        {
            if (syncing)
                return;
            syncing = true;
            try
            {
                if (string.IsNullOrEmpty(SelectedValuePath))
                    SetCurrentValue(SelectedItemProperty, EditValue);
                else
                    SetCurrentValue(SelectedValueProperty, EditValue);
            }
            finally
            {
                syncing = false;
            }
        }
    }
}
