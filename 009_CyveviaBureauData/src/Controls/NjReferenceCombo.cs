/*
 * Fills a WPF combo box with id/name pairs read from the bureau database, choosing the table,
 * filter and sort order from the SourceType dependency property. Data loads when the control is
 * loaded and again whenever F9 is released over it, both through RefreshData. RefreshData opens a
 * fresh context per load, uses one of the two source-selection helpers or a dedicated builder to
 * pick the rows, and projects each row to an IdNamePair. Its Name property is what the box
 * displays and its Id is the selected value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Base.Services.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Entities.Extensions;

namespace Cyvevia.Bureau.Data.Controls
{
    public class NjReferenceCombo : ComboBox
    {
        #region Constructor

        public NjReferenceCombo()
        {
            // FindResource throws if no resource with this key can be found from the control, so
            // the style must be defined in application or ancestor resources.
            Style = (Style)FindResource("NamedComboStyle");
            // These paths match the Name and Id properties of the IdNamePair items that
            // RefreshData assigns, so SelectedValue is the row's Id.
            DisplayMemberPath = "Name";
            SelectedValuePath = "Id";

            PreviewKeyUp += HandlePreviewKeyUp;
            Loaded += HandleLoaded;
        }

        #endregion
        #region Overrides

        /// <summary>
        /// Returning null means the control exposes no automation peer to UI automation clients.
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return null;
        }
        #endregion
        #region Dependency properties

        /// <summary>
        /// Defaults to NotSet, which makes GetSource return an empty list. There is no change
        /// callback, so setting SourceType later does not reload items until the next Loaded event
        /// or F9.
        /// </summary>
        public static readonly DependencyProperty SourceTypeProperty = DependencyProperty.Register("SourceType", typeof(ComboBoxType), typeof(NjReferenceCombo), new UIPropertyMetadata(ComboBoxType.NotSet));

        #endregion
        #region Public properties

        public ComboBoxType SourceType
        {
            get { return (ComboBoxType)GetValue(SourceTypeProperty); }
            set { SetValue(SourceTypeProperty, value); }
        }
        #endregion
        #region Private methods

        private void HandleLoaded(object sender, RoutedEventArgs e)
        {
            // In the designer no database context is resolved and the box stays empty.
            if (DesignModeDetector.IsInDesignModeStatic)
            {
                return;
            }

            RefreshData();
        }

        private void RefreshData()
        {
            // The wait cursor covers the database round trip; the finally block restores the arrow
            // even when resolving the context or querying throws.
            Cursor = Cursors.Wait;

            try
            {
                // A new context is resolved for every refresh and disposed at the end of the
                // block. Most branches call ToList so the items are materialized before disposal.
                using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                {
                    if (SourceType == ComboBoxType.Administrators)
                    {
                        // The active filter runs in the query; after AsEnumerable the text is
                        // built in memory. A signature X with names Y and Z displays as "X - Y Z".
                        ItemsSource = context.Administrators
                            .Where(x => x.IsActiveAdministrator)
                            .AsEnumerable().Select(x => new IdNamePair<int, string>(x.Id, x.Signature + " - " + x.FirstName + " " + x.LastName))
                            .OrderBy(x => x.Name)
                            .ToList();
                    }
                    else if (SourceType == ComboBoxType.Clients)
                    {
                        ItemsSource = context.Clients
                            .AsEnumerable().Select(x => new IdNamePair<int, string>(x.Id, x.PersonTypeFk == 1 ? (x.FirstName + " " + x.LastName) : x.CompanyName))
                            .OrderBy(x => x.Name)
                            .ToList();
                    }
                    else if (SourceType == ComboBoxType.PartnerTypes)
                    {
                        ItemsSource = GetSourceHasCultureName(context).AsEnumerable().Select(x => new IdNamePair<int, string>(x.Id, x.Name)).ToList();
                    }
                    else if (SourceType == ComboBoxType.MemberTypes)
                    {
                        ItemsSource = GetSourceHasCultureName(context).AsEnumerable().Select(x => new IdNamePair<int, string>(x.Id, x.Name)).ToList();
                    }
                    else if (SourceType == ComboBoxType.ActivityPriorities)
                    {
                        ItemsSource = GetSourceHasCultureName(context).AsEnumerable().Select(x => new IdNamePair<int, string>(x.Id, x.Name)).ToList();
                    }
                    else if (SourceType == ComboBoxType.ActivityStatus)
                    {
                        // Statuses keep their Id order rather than being sorted alphabetically.
                        ItemsSource = GetSource(context).AsEnumerable().Select(x => new IdNamePair<int, string>(x.Id, x.Name)).OrderBy(x => x.Id).ToList();
                    }
                    else if (SourceType == ComboBoxType.CheckPointEvent)
                    {
                        ItemsSource = context.CheckPointEvent
                            .AsEnumerable().Select(x => new IdNamePair<int, string>(x.Id, x.Description));
                    }
                    else if (SourceType == ComboBoxType.PersonType)
                    {
                        ItemsSource = GetSourceHasCultureName(context).AsEnumerable().Select(x => new IdNamePair<int, string>(x.Id, x.Name))
                            .OrderBy(x => x.Name)
                            .ToList();
                    }
                    else if (SourceType == ComboBoxType.OperationPeriodType)
                    {
                        // Rows are sorted by Id, then the first row whose Id matches one of the
                        // three listed enum values is moved to the top. With ids 1 to 5 where only
                        // 4 matches, the order becomes 4, 1, 2, 3, 5. First throws if none of the
                        // three ids is present.
                        var data = GetSourceHasCultureName(context)
                                .AsEnumerable().Select(x => new IdNamePair<int, string>(x.Id, x.Name))
                                .OrderBy(x => x.Id)
                                .ToList();
                        var last = data.First(x => x.Id == (int)OperationPeriodType.Other || x.Id == (int)OperationPeriodType.IndustrialSvenskKulturellPlan || x.Id == (int)OperationPeriodType.Disbursement);

                        data.Remove(last);
                        data.Insert(0, last);

                        ItemsSource = data;
                    }
                    else if (SourceType == ComboBoxType.AuditorType || SourceType == ComboBoxType.MaterialType)
                    {
                        ItemsSource = GetSourceHasCultureName(context)
                            .AsEnumerable().Select(x => new IdNamePair<int, string>(x.Id, x.Name))
                            .OrderBy(x => x.Name)
                            .ToList();
                    }
                    else if (SourceType == ComboBoxType.OfficeWithAll)
                    {
                        ItemsSource = GetOfficesWithIncludeALL(context);
                    }
                    else if (SourceType == ComboBoxType.ERPSystems)
                    {
                        ItemsSource = GetERPSystemsWithIncludeNull(context);
                    }
                    else
                    {
                        ItemsSource = GetSource(context).AsEnumerable().Select(x => new IdNamePair<int, string>(x.Id, x.Name)).OrderBy(x => x.Name).ToList();
                    }

                }
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private IEnumerable GetERPSystemsWithIncludeNull(IBureauDbContext context)
        {
            // The blank entry has a null Id, which is why this list uses int? keys; choosing it
            // gives a null SelectedValue.
            var sourceNull = new IdNamePair<int?, string>(null, "");

            var systems = context.ProgramPaths.Where(x => x.IsERPSystem)
                .AsEnumerable().Select(x => new IdNamePair<int?, string>(x.Id, x.AppName))
                .ToList();
            systems.Add(sourceNull);

            // An empty name sorts before any non-empty name, so the blank entry normally comes
            // first.
            return systems.OrderBy(x => x.Name);
        }

        private IEnumerable GetOfficesWithIncludeALL(IBureauDbContext context)
        {
            var all = new List<Office>();
            // The placeholder office with Id 0 is sorted by name together with the real offices,
            // so its position depends on the alphabet rather than always being first.
            all.Add(new Office { Id = 0, Name = "Alla" });

            if (context.Offices != null && all.Any())
            {
                all.AddRange(context.Offices);
            }

           return all.Select(x => new IdNamePair<int, string>(x.Id, x.Name)).OrderBy(x => x.Name).ToList();
        }

        /// <summary>
        /// Returns the culture-named table for SourceType, or null for any type not listed here.
        /// </summary>
        private IQueryable<IBasicReferenceTypeWithCultureName> GetSourceHasCultureName(IBureauDbContext context)
        {
            if (SourceType == ComboBoxType.PartnerTypes)
            {
                return context.PartnerTypes;
            }
            else if (SourceType == ComboBoxType.PersonType)
            {
                return context.PersonTypes;
            }
            else if (SourceType == ComboBoxType.OperationPeriodType)
            {
                return context.OperationPeriodTypes;
            }
            else if (SourceType == ComboBoxType.ActivityPriorities)
            {
                return context.ActivityPriorities;
            }
            else if (SourceType == ComboBoxType.AuditorType)
            {
                return context.AuditorTypes;
            }
            else if (SourceType == ComboBoxType.MaterialType)
            {
                return context.MaterialTypes;
            }

            return null;
        }

        private IQueryable<IBasicReferenceType> GetSource(IBureauDbContext context)
        {
            // Tables selected here must implement IBasicReferenceType so callers can project Id
            // and Name uniformly.
            switch (SourceType)
            {
                case ComboBoxType.NotSet:
                    return new List<IBasicReferenceType>().AsQueryable();
                case ComboBoxType.AddressType:
                    return context.AddressTypes;
                case ComboBoxType.CategoryType:
                    return context.CategoryTypes;
                case ComboBoxType.FiscalYearType:
                    return context.FiscalYearTypes;
                case ComboBoxType.RespiteType:
                    return context.RespiteTypes;
                case ComboBoxType.OperationAssignmentType:
                    return context.OperationAssignmentTypes;
                case ComboBoxType.OperationType:
                    return context.ClientOperationTypes;
                case ComboBoxType.Office:
                    return context.Offices;
                case ComboBoxType.CommunicationTypes:
                    return context.CommunicationTypes;
                case ComboBoxType.ActivityStatus:
                    return context.ActivityStatuses;
                case ComboBoxType.CustomFieldTypes:
                    return context.CustomFieldTypes;
                case ComboBoxType.AccessLevelTypes:
                    return context.AccessLevelTypes;
                case ComboBoxType.CheckPointEvent:
                    return context.CheckPointEvent;
                case ComboBoxType.ElectronicInkTypesForJuridical:
                    // The juridical variant leaves out the Manually ink type; the physical variant
                    // returns every row.
                    return context.ElectronicInkTypes.Where(x => x.Id != ElectronicInkType.Manually.ToInt());
                case ComboBoxType.ElectronicInkTypesForPhysical:
                    return context.ElectronicInkTypes;
                default:
                    // Any SourceType not listed here that reaches GetSource fails loudly instead
                    // of showing an empty box.
                    throw new NotSupportedException("The source type must be explicitly handled.");
            }
        }

        private void HandlePreviewKeyUp(object sender, KeyEventArgs e)
        {
            // F9 reloads from the database without recreating the control; marking the event
            // handled stops further handling of this key release.
            if (e.Key == Key.F9)
            {
                RefreshData();
                e.Handled = true;
            }
        }
        #endregion
    }
}
