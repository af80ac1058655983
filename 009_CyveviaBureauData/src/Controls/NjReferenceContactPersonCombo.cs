/*
 * Shows a combo box of contact persons under one parent official, read from the bureau database,
 * with the person's Id as the selected value and PersonFullNameWithCompanyFallback as the text.
 * The key for the contact-person official type is resolved once in the static constructor and
 * shared by every instance's query. RefreshData rebuilds ItemsSource when the control loads, when
 * F9 is pressed, or when RefreshCombo gets a new nonzero value. It also runs when ParentOfficialId
 * or ContactPersonId gets a nonzero value while IsDataContextChange is set. DataContextChanged
 * sets that flag and RefreshData clears it, so a bound parent or contact Id reloads only once
 * after each new data context.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Collections.Generic;
using System.Linq;

namespace Cyvevia.Bureau.Data.Controls
{
    public class NjReferenceContactPersonCombo : ComboBox
   {
        public static readonly DependencyProperty AdministratorIdChangedProperty; 
        public static readonly DependencyProperty ParentOfficialProperty;
        public static readonly DependencyProperty RefreshComboProperty;
        private static readonly int contactPersonTypeFk;

        /// <summary>
        /// Runs once per process, before the first instance is created or a static member is used.
        /// It registers the three properties, each defaulting to 0, and resolves the type-key task.
        /// If the container lookup or the task throws, the error surfaces as a
        /// TypeInitializationException on first use of the type.
        /// </summary>
        static NjReferenceContactPersonCombo()
        {
            // Registered as ContactPersonId, which matches its wrapper property rather than this
            // field's name.
            AdministratorIdChangedProperty =
                DependencyProperty.Register("ContactPersonId", typeof(int), typeof(NjReferenceContactPersonCombo),
                                            new UIPropertyMetadata(0, new PropertyChangedCallback(ContactPersonIdChanged)));

            ParentOfficialProperty =
                DependencyProperty.Register("ParentOfficialId", typeof(int), typeof(NjReferenceContactPersonCombo),
                                            new UIPropertyMetadata(0, new PropertyChangedCallback(ParentOfficialIdChanged)));

            RefreshComboProperty =
                DependencyProperty.Register("RefreshCombo", typeof(int), typeof(NjReferenceContactPersonCombo),
                                            new UIPropertyMetadata(0, new PropertyChangedCallback(PerformRefreshCombo)));

            // Sets this type as the default style key used for theme style lookup.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(NjReferenceContactPersonCombo), new FrameworkPropertyMetadata(typeof(NjReferenceContactPersonCombo)));
            var tsk = UnityForData.Mgr.Resolve<IGetContactPersonOfficialTypeEnumTask>();
            // The task's result is cast to int once and used as the official-type filter in every
            // RefreshData query.
            contactPersonTypeFk = (int)tsk.Do();
        }

        public NjReferenceContactPersonCombo()
        {
            // Looked up at construction; FindResource throws if NamedComboStyle is not reachable
            // from here.
            Style = (Style)FindResource("NamedComboStyle");
            DisplayMemberPath = "Name";
            SelectedValuePath = "Id";
            PreviewKeyUp += HandlePreviewKeyUp;
            Loaded += HandleLoaded;
            DataContextChanged += NjReferenceContactPersonComboDataContextChanged;
            SelectionChanged += NjReferenceContactPersonComboSelectionChanged;
        }

        public bool IsDataContextChange { get; set; }

        public int SelectedContactPersonId { get; set; }

        protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            // Returning null means WPF creates no UI Automation peer for this combo.
            return null;
        }
      
        public int ParentOfficialId
        {
            get
            {
                return (int)GetValue(ParentOfficialProperty);
            }

            set
            {
                SetValue(ParentOfficialProperty, value);
            }
        }

        public int ContactPersonId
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

        public int RefreshCombo
        {
            get
            {
                return (int)GetValue(RefreshComboProperty);
            }

            set
            {
                SetValue(RefreshComboProperty, value);
            }
        }

        private static void ContactPersonIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NjReferenceContactPersonCombo nam = d as NjReferenceContactPersonCombo;
            
            int value = (int)e.NewValue;
            if (value != 0 && nam != null && nam.IsDataContextChange)
            {
                nam.RefreshData();
                // The reload comes first so that the list holds the item whose Id SelectedValue
                // then matches.
                nam.SelectedValue = nam.ContactPersonId;
            }
        }

        private static void ParentOfficialIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var rcpc = d as NjReferenceContactPersonCombo;
            int value = (int)e.NewValue;
            // A parent change reloads only inside the window after a new data context, and it
            // leaves the selection alone. Outside that window, the old list stays until another
            // trigger fires.
            if (value != 0 && rcpc != null && rcpc.IsDataContextChange)
            {
                rcpc.RefreshData();
            }
        }

        private static void PerformRefreshCombo(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var rcpc = d as NjReferenceContactPersonCombo;
            int value = (int)e.NewValue;
            // Any nonzero new value reloads, whatever IsDataContextChange says. Property-changed
            // callbacks fire only on a real change, so a caller forces a reload by setting a
            // different nonzero value, for example 1 and then 2. Setting 0 does nothing.
            if (value != 0 && rcpc != null )
            {
                rcpc.RefreshData();
            }
        }

        private void NjReferenceContactPersonComboSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var rcpc = sender as NjReferenceContactPersonCombo;

            if (rcpc != null && rcpc.SelectedContactPersonId != 0)
                if (e.AddedItems != null && e.AddedItems.Count > 0)
                {
                    System.Type t = e.AddedItems[0].GetType();

                    // Items are anonymous Id/Name objects, so the Id is read by reflection.
                    int id = (int)t.GetProperty("Id").GetValue(e.AddedItems[0], null);

                    if (rcpc.SelectedContactPersonId != 0)
                    {
                        rcpc.IsDataContextChange = false;
                    }
                    rcpc.SelectedContactPersonId = id;
                }
        }

        private void NjReferenceContactPersonComboDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // A new non-null data context opens the reload window for ParentOfficialId and
                // ContactPersonId and clears the remembered pick.
                IsDataContextChange = true;
                SelectedContactPersonId = 0;
            }
        }

        private void HandleLoaded(object sender, RoutedEventArgs e)
        {
            // Skipped in design mode, so the designer does not query the database.
            if (DesignModeDetector.IsInDesignModeStatic) return;

            RefreshData();
        }

        private void RefreshData()
        {
            Cursor = Cursors.Wait;
            using (var dbContext = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                // Nothing is queried while ParentOfficialId is 0, and the previous ItemsSource
                // then stays.
                if (ParentOfficialId != 0)
                {
                    // Officials of the contact-person type under this parent are loaded first.
                    // Then each person is fetched with a separate query, one round trip per
                    // contact. The resulting list keeps database order and is not sorted.
                    var allOfficials = 
                        dbContext.ClientOfficials
                        .Where(x => x.OfficialTypeFk == contactPersonTypeFk && x.OfficialParentFk == ParentOfficialId)
                        .ToList();
                    var displayContactPersons = new List<object>();
                    foreach (var contactPerson in allOfficials)
                    {
                        var bureauContactPerson = dbContext.People.Where(x => x.Id == contactPerson.OfficialFk).FirstOrDefault();
                        // Id is the person's Id, found through OfficialFk, not the Id of the
                        // ClientOfficial row, so ContactPersonId must hold a person Id to match.
                        displayContactPersons.Add(new { Id = bureauContactPerson.Id, Name = bureauContactPerson.PersonFullNameWithCompanyFallback });
                    }
                    ItemsSource = displayContactPersons;
                    // Clearing the flag closes the window in which parent or contact Id changes
                    // trigger a reload.
                    IsDataContextChange = false;
                }
            }
            Cursor = Cursors.Arrow;
        }

        private void HandlePreviewKeyUp(object sender, KeyEventArgs e)
        {
            // F9 reloads on demand and marks the key as handled.
            if (e.Key == Key.F9)
            {
                RefreshData();
                e.Handled = true;
            }
        }
    }
}
