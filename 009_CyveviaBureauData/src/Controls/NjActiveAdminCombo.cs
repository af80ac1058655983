/*
 * Administrator combo box that selects by id: setting AdministratorId selects the item whose Id
 * equals it, and items are shown by Name. It also tracks whether the selection follows a
 * data-context change: a new context sets IsDataContextChange and resets SelectedAdminId to 0, the
 * first selection afterwards records its id, and a later one clears the flag.
 */
using System.Windows;
using System.Windows.Controls;

namespace Cyvevia.Bureau.Data.Controls
{
    public class NjActiveAdminCombo : ComboBox
    {
        /// <summary>
        /// Registered under the name "AdministratorId" with default 0; every change runs
        /// AdministratorIdChanged.
        /// </summary>
        public static readonly DependencyProperty AdministratorIdChangedProperty =
        DependencyProperty.Register("AdministratorId", typeof(int), typeof(NjActiveAdminCombo), new UIPropertyMetadata(0, AdministratorIdChanged));

        public int AdministratorId
        {
            get { return (int)GetValue(AdministratorIdChangedProperty); }
            set { SetValue(AdministratorIdChangedProperty, value); }
        }

        public bool IsDataContextChange
        {
            get;
            set;
        }

        public int SelectedAdminId
        {
            get;
            set;
        }

        public NjActiveAdminCombo()
        {
            // FindResource throws if no NamedComboStyle resource can be found from this control.
            Style = (Style)FindResource("NamedComboStyle");
            DisplayMemberPath = "Name";
            SelectedValuePath = "Id";
            DataContextChanged += NjReferenceAdminComboDataContextChanged;
            SelectionChanged += NjReferenceAdminComboSelectionChanged;
        }

        /// <summary>
        /// Returning null leaves the control without an automation peer for UI Automation clients.
        /// </summary>
        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return null;
        }

        private static void AdministratorIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = d as NjActiveAdminCombo;
            int id = (int)e.NewValue;
            // An id of 0 counts as unset and leaves the current selection alone.
            if (id != 0 && c != null)
            {
                c.SelectedValue = c.AdministratorId;
            }
        }

        private void NjReferenceAdminComboDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Clearing the data context leaves the flag and the recorded id as they were.
            if (e.NewValue == null)
            {
                return;
            }

            IsDataContextChange = true;
            SelectedAdminId = 0;
        }

        private void NjReferenceAdminComboSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var combo = sender as NjActiveAdminCombo;
            if (combo != null)
            {
                // Selections are ignored while AdministratorId is 0; the first added item must
                // have a public int Id property, read by reflection.
                if (combo.AdministratorId != 0 && e.AddedItems != null && e.AddedItems.Count > 0)
                {
                    var addedItemType = e.AddedItems[0].GetType();
                    int id = (int)addedItemType.GetProperty("Id").GetValue(e.AddedItems[0], null);
                    // Only a second selection clears the flag, because the first one after a
                    // context change still finds SelectedAdminId at 0.
                    if (combo.SelectedAdminId != 0)
                    {
                        combo.IsDataContextChange = false;
                    }
                    combo.SelectedAdminId = id;
                }
            }
        }
    }
}
