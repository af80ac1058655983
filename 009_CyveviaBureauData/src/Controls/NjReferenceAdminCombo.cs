/*
 * Shows a combo box of administrators read from the bureau database, with the administrator's Id
 * as the selected value and signature plus first and last name as the text. Loading, pressing F9,
 * and an AdministratorId change that follows a new data context all run RefreshData, which
 * replaces ItemsSource with a fresh list. IsDataContextChange is the flag that ties these
 * together. DataContextChanged raises it, and RefreshData or a repeat user selection lowers it, so
 * a bound AdministratorId reloads and reselects only once after each new data context.
 * SelectedAdminId holds the Id of the latest picked item.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Controls
{
    public class NjReferenceAdminCombo : ComboBox
   {
        /// <summary>
        /// Registered under the name AdministratorId, matching the wrapper below, with a default of
        /// 0. Zero means no administrator, so both the change callback and RefreshData skip it.
        /// </summary>
        public static readonly DependencyProperty AdministratorIdChangedProperty =
            DependencyProperty.Register("AdministratorId", typeof(int), typeof(NjReferenceAdminCombo),
                                        new UIPropertyMetadata(0, new PropertyChangedCallback(AdministratorIdChanged)));

        public NjReferenceAdminCombo()
        {
            // The style is looked up at construction, and FindResource throws if NamedComboStyle
            // cannot be found from this element or the application resources.
            Style = (Style)FindResource("NamedComboStyle");
            DisplayMemberPath = "Name";
            SelectedValuePath = "Id";
            PreviewKeyUp += HandlePreviewKeyUp;
            Loaded += HandleLoaded;
            DataContextChanged += NjReferenceAdminComboDataContextChanged;
            SelectionChanged += NjReferenceAdminComboSelectionChanged;
        }

        public bool IsDataContextChange { get; set; }

        public int SelectedAdminId { get; set; }

        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Returning null means WPF creates no UI Automation peer, so accessibility and UI-test
            // tools see no element for this combo.
            return null;
        }
      
        public int AdministratorId
        {
            get
            {
                return (int)GetValue(AdministratorIdChangedProperty);
            }

            set
            {
                SetValue(AdministratorIdChangedProperty, value);
            }
        }

        private static void AdministratorIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NjReferenceAdminCombo nam = d as NjReferenceAdminCombo;
            
            int value = (int)e.NewValue;
            // A reload happens only when a nonzero Id arrives while the data-context flag is up.
            // RefreshData lowers the flag, so later Id changes just update the property. After
            // reloading, the Id goes into SelectedValue, which is matched against each item's Id
            // through SelectedValuePath.
            if (value != 0 && nam != null && nam.IsDataContextChange)
            {
                nam.RefreshData();
                nam.SelectedValue = nam.AdministratorId;
            }
        }

        private void NjReferenceAdminComboSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var nar = sender as NjReferenceAdminCombo;

            if (nar != null && nar.AdministratorId != 0)
                if (e.AddedItems != null && e.AddedItems.Count > 0)
                {
                    // Items are anonymous objects built in RefreshData, so their Id can only be
                    // read by reflection; an item type with no int Id property would fail here.
                    System.Type t = e.AddedItems[0].GetType();

                    int id = (int)t.GetProperty("Id").GetValue(e.AddedItems[0], null);

                    // The first pick after a data context change leaves the flag alone. A later
                    // pick, seen as SelectedAdminId already being nonzero, lowers it.
                    if (nar.SelectedAdminId != 0)
                    {
                        nar.IsDataContextChange = false;
                    }
                    nar.SelectedAdminId = id;
                }
        }

        private void NjReferenceAdminComboDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // A new non-null data context arms the reload in AdministratorIdChanged and clears
                // the remembered pick. A null context leaves both unchanged.
                IsDataContextChange = true;
                SelectedAdminId = 0;
            }
        }

        private void HandleLoaded(object sender, RoutedEventArgs e)
        {
            // Skipped when DesignModeDetector reports design mode, so the designer does not query
            // the database.
            if (DesignModeDetector.IsInDesignModeStatic) return;

            RefreshData();
        }

        private void RefreshData()
        {
            Cursor = Cursors.Wait;
            // A context is resolved for each call and disposed by the using block. While
            // AdministratorId is 0 nothing loads, and the previous ItemsSource stays in place.
            using (var dbContext = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                if (AdministratorId != 0)
                {
                    // Only active administrators are listed, ordered by the combined display name.
                    // For example, signature S1, first name F and last name L give the text "S1 -
                    // F L".
                    var admins = dbContext.Administrators
                                          .Where(x => x.IsActiveAdministrator == true)
                                          .Select(x => new {Id = x.Id, Name = x.Signature + " - " + x.FirstName + " " + x.LastName})
                                          .OrderBy(x => x.Name).ToList();

                    int adminId = (int)AdministratorId;
                    
                    // If the current AdministratorId belongs to an inactive administrator, that
                    // record is fetched separately and added, so its name still shows. For
                    // example, an inactive Id 7 yields the active list plus Id 7, sorted again by
                    // Name. An Id with no matching row adds nothing.
                    if (admins.Where(x => x.Id == adminId ).Any() == false)
                    {
                        var currentAdmin = dbContext.Administrators
                                                    .Where(x => x.Id == adminId)
                                                    .Select(x => new { Id = x.Id, Name = x.Signature + " - " + x.FirstName + " " + x.LastName })
                                                    .SingleOrDefault();
                        if (currentAdmin != null)
                        {
                            admins.Add(currentAdmin);
                            admins = admins.OrderBy(x => x.Name).ToList();
                        }
                    }

                    ItemsSource = admins;
                    // Lowering the flag closes the reload window opened by the data context
                    // change.
                    IsDataContextChange = false;
                }
            }
            Cursor = Cursors.Arrow;
        }

        private void HandlePreviewKeyUp(object sender, KeyEventArgs e)
       {
            // F9 reloads the list on demand, whatever the flag says, and marks the key as handled.
            if (e.Key == Key.F9)
            {
                RefreshData();
                e.Handled = true;
            }
        }
    }
}
