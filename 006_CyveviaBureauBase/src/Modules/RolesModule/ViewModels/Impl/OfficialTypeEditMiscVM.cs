/*
 * Backs the editor for one ClientOfficial record. Each editable field is wrapped in a bound
 * property from the setup configurator, and the After callbacks copy edits straight onto the
 * current record. Assigning a record loads its parent, checked flag and custom text into those
 * properties, and it reloads the list of distinct custom texts from the database. That list is
 * also filled once during construction. Removal is left to the owner, because the command only
 * raises an event.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Xpf.Grid;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using System.Windows.Input;
using System.Windows;
using System.ComponentModel.DataAnnotations;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    public class OfficialTypeEditMiscVM : IOfficialTypeEditMiscVM, IOfficialTypeEditBaseVM
    {
        private readonly ISetupConfigurator configurator;

        public OfficialTypeEditMiscVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            ClientOfficialObjectB = configurator.Create<ClientOfficial>();
            // The callback reads ParentOfficialB, IsItemCheckedB, CustomTextB and MiscItemsB, so a
            // record must not be assigned before the constructor has created them.
            ClientOfficialObjectB.After = (x) => { AfterSetClientOfficialObject(); };

            IsItemCheckedB = configurator.Create<bool>();
            IsItemCheckedB.After = (x) => { AfterSetIsItemChecked(); };

            IsSelectableB = configurator.Create<bool>();
            // Rows start selectable unless a caller clears this.
            IsSelectableB.Value = true;

            NameB = configurator.Create<string>();
            CustomTextB = configurator.Create<string>();
            CustomTextB.After = (x) => { AfterSetCustomText(); };

            CurrentPeriodStartDateB = configurator.Create<DateTime>();
            CurrentPeriodEndDateB = configurator.Create<DateTime>();

            ParentOfficialB = configurator.Create<Person>();
            MiscItemsB = configurator.CreateCollection<string>(new string[0]);
            // MiscItemsB must exist before this call, because the query result is written into it.
            GetExistingMiscItems();
            IsUsedByPersonTypeB = configurator.Create<bool>();
            IsUsedByPersonTypeB.Value = true;

            EndDateB = configurator.Create<DateTime?>();
            EndDateB.After = (x) => { AfterSetEndDate(); };

            StartDateB = configurator.Create<DateTime?>();
            StartDateB.After = (x) => { AfterSetStartDate(); };

            RemoveCommand = configurator.CreateCommand<object>(ExecuteRemoveOfficial, RemoveOfficialCanExecute);
        }

        public IBoundProperty<Person> ParentOfficialB { get; set; }
        public IBoundProperty<bool> IsUsedByPersonTypeB { get; set; }
        public IBoundProperty<ClientOfficial> ClientOfficialObjectB { get; set; }
        public IBoundProperty<bool> IsItemCheckedB { get; set; }

        public IBoundProperty<bool> IsSelectableB { get; set; }

        public IBoundProperty<string> NameB { get; set; }
        public IBoundProperty<string> CustomTextB { get; set; }
        public IBoundCollection<string> MiscItemsB { get; set; }

        public IBoundProperty<DateTime> CurrentPeriodStartDateB { get; set; }
        public IBoundProperty<DateTime> CurrentPeriodEndDateB { get; set; }

        /// <summary>
        /// There is no null check here, so a record must be assigned before any end date is set. A
        /// null date clears ToDate on the record.
        /// </summary>
        private void AfterSetEndDate()
        {
            ClientOfficialObjectB.Value.ToDate = EndDateB.Value;
        }

        private void AfterSetStartDate()
        {
            ClientOfficialObjectB.Value.FromDate = StartDateB.Value;
        }

        /// <summary>
        /// A null record leaves the parent, checked flag and custom text with whatever values they
        /// already held.
        /// </summary>
        private void AfterSetClientOfficialObject()
        {
            if (ClientOfficialObjectB.Value != null)
            {
                ParentOfficialB.Value = ClientOfficialObjectB.Value.OfficialParent;
                IsItemCheckedB.Value = ClientOfficialObjectB.Value.IsSelected;
                CustomTextB.Value = ClientOfficialObjectB.Value.CustomText;
                // Reloads the list so that it reflects texts saved since the last load.
                GetExistingMiscItems();
            }
        }
        
        /// <summary>
        /// Opens a fresh database context for each call and disposes it afterwards. Only the
        /// contents of the existing collection are replaced, so anything bound to it keeps the same
        /// instance.
        /// </summary>
        private void GetExistingMiscItems()
        {
            using (var txn = configurator.Resolve<IBureauDbContext>())
            {
                var res = txn.ClientOfficials.Where(x => x.OfficialTypeFk == 20
                            || x.OfficialTypeFk == 44
                            || x.OfficialTypeFk == 59)
                            .Select(x => x.CustomText).Distinct().ToList();
                // Clearing first stops repeated loads from adding duplicates.
                MiscItemsB.Value.Clear();
                foreach(var item in res)
                {
                    MiscItemsB.Value.Add(item);
                }
            }
        }

        private void AfterSetIsItemChecked()
        {
            if (ClientOfficialObjectB.Value != null)
            {
                ClientOfficialObjectB.Value.IsSelected = IsItemCheckedB.Value;
            }
        }

        /// <summary>
        /// As with the date setters, a record must already be assigned.
        /// </summary>
        private void AfterSetCustomText()
        {
            ClientOfficialObjectB.Value.CustomText = CustomTextB.Value;
        }

        public IBoundProperty<DateTime?> EndDateB { get; set; }

        public IBoundProperty<DateTime?> StartDateB { get; set; }

        public ICommand RemoveCommand { get; set; }

        public event EventHandler<EventArgs> DeleteOfficialTypeEditVM;
        /// <summary>
        /// Removal is always enabled.
        /// </summary>
        private bool RemoveOfficialCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// With no handler attached, running the command does nothing.
        /// </summary>
        private void ExecuteRemoveOfficial(object parameter)
        {
            if (DeleteOfficialTypeEditVM != null)
                DeleteOfficialTypeEditVM(this, EventArgs.Empty);
        }
    }
}
