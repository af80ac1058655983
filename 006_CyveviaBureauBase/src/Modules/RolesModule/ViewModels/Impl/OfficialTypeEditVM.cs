/*
 * Keeps one ClientOfficial in ClientOfficialObjectB and mirrors parts of it into bound properties
 * for a single editor row. Setting the official copies its parent and custom text into the editor
 * and reloads MiscItemsB from the database. The After callbacks on StartDateB, EndDateB and
 * CustomTextB write edits back to the held official, and each date's validator checks it against
 * the other date. The remove command only raises DeleteOfficialTypeEditVM, so the owner that
 * subscribes does the actual removal.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    /// <summary>
    /// Edits one official entry; as in OfficialTypeEditMiscVM each bound setter copies its value
    /// onto the ClientOfficial in ClientOfficialObjectB. The dates are checked against each other.
    /// </summary>
    public class OfficialTypeEditVM : IOfficialTypeEditVM
    {
        private readonly ISetupConfigurator configurator;

        public OfficialTypeEditVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;

            // Every write-back callback targets the value held here, so any date or text edit made
            // while it is null stays only in the bound properties.
            ClientOfficialObjectB = configurator.Create<ClientOfficial>();
            ClientOfficialObjectB.After = (x) => { AfterSetClientOfficialObject(); };

            IsSelectableB = configurator.Create<bool>();
            IsSelectableB.Value = true;

            NameB = configurator.Create<string>();
            CustomTextB = configurator.Create<string>();
            CustomTextB.After = (x) => { AfterSetCustomText(); };

            CurrentPeriodStartDateB = configurator.Create<DateTime>();
            CurrentPeriodEndDateB = configurator.Create<DateTime>();

            ParentOfficialB = configurator.Create<Person>();
            // Starts empty and is cleared and refilled by GetExistingMiscItems each time a
            // non-null official is set.
            MiscItemsB = configurator.CreateCollection<string>(new string[0]);
            IsUsedByPersonTypeB = configurator.Create<bool>();
            IsUsedByPersonTypeB.Value = true;

            EndDateB = configurator.Create<DateTime?>();
            EndDateB.After = (x) => { AfterSetEndDate(); };
            // StartDateB is only created a few statements later, which is why ValidateEndDate
            // checks it for null before reading it.
            EndDateB.ValidationFunc = ValidateEndDate;

            StartDateB = configurator.Create<DateTime?>();
            StartDateB.After = (x) => { AfterSetStartDate(); };
            StartDateB.ValidationFunc = ValidateStartDate;

            // Setting EndDateB to null runs AfterSetEndDate, so ToDate on the held official also
            // becomes null.
            UnsetEndDateCmd = configurator.CreateCommand(() => EndDateB.Value = null);
            // The suggested end is the end of the period the list shows.
            SuggestEndDateCmd = configurator.CreateCommand(() => EndDateB.Value = CurrentPeriodEndDateB.Value);
            // RemoveOfficialCanExecute always returns true, so this command is never disabled.
            RemoveCommand = configurator.CreateCommand<object>(ExecuteRemoveOfficial, RemoveOfficialCanExecute);
        }

        public IBoundProperty<Person> ParentOfficialB { get; set; }
        public IBoundProperty<bool> IsUsedByPersonTypeB { get; set; }
        public IBoundProperty<ClientOfficial> ClientOfficialObjectB { get; set; }
        public IBoundProperty<bool> IsSelectableB { get; set; }
        public IBoundProperty<string> NameB { get; set; }
        public IBoundProperty<DateTime?> EndDateB { get; set; }
        public IBoundProperty<DateTime?> StartDateB { get; set; }
        public IBoundProperty<string> CustomTextB { get; set; }
        public IBoundCollection<string> MiscItemsB { get; set; }
        public IBoundProperty<DateTime> CurrentPeriodStartDateB { get; set; }
        public IBoundProperty<DateTime> CurrentPeriodEndDateB { get; set; }
        public ICommand UnsetEndDateCmd { get; set; }
        public ICommand SuggestEndDateCmd { get; set; }
        public ICommand RemoveCommand { get; set; }

        public event EventHandler<EventArgs> DeleteOfficialTypeEditVM;

        /// <summary>
        /// Only the parent, the custom text and the misc items are taken from the new official;
        /// StartDateB and EndDateB are not filled from its FromDate and ToDate. When the value is
        /// null, the previous parent, text and items stay in place.
        /// </summary>
        private void AfterSetClientOfficialObject()
        {
            if (ClientOfficialObjectB.Value != null)
            {
                ParentOfficialB.Value = ClientOfficialObjectB.Value.OfficialParent;
                CustomTextB.Value = ClientOfficialObjectB.Value.CustomText;
                GetExistingMiscItems();
            }
        }

        private void AfterSetEndDate()
        {
            if (ClientOfficialObjectB.Value != null)
            {
                ClientOfficialObjectB.Value.ToDate = EndDateB.Value;
            }
        }

        private void AfterSetStartDate()
        {
            if (ClientOfficialObjectB.Value != null)
            {
                ClientOfficialObjectB.Value.FromDate = StartDateB.Value;
            }
        }

        private void AfterSetCustomText()
        {
            if (ClientOfficialObjectB.Value != null)
            {
                ClientOfficialObjectB.Value.CustomText = CustomTextB.Value;
            }
        }

        /// <summary>
        /// Returns an error text only when both dates are set and the start is later than the end.
        /// Equal dates pass, and a null on either side means no error.
        /// </summary>
        private string ValidateStartDate(DateTime? startDate)
        {
            return startDate != null && EndDateB != null && EndDateB.Value != null && startDate.Value > EndDateB.Value.Value
                ? ResourcesBureauBase.StartDate_Can_Not_Be_Greater_Than_End_Date
                : null;
        }

        /// <summary>
        /// Mirrors ValidateStartDate: a message only when both dates are set and the end is earlier
        /// than the start. An end equal to the start is accepted.
        /// </summary>
        private string ValidateEndDate(DateTime? endDate)
        {
            return endDate != null && StartDateB != null && StartDateB.Value != null && endDate.Value < StartDateB.Value.Value
                ? ResourcesBureauBase.Enddate_Can_Not_Be_Earlier_Than_Startdate
                : null;
        }

        /// <summary>
        /// The custom texts already used for this official type.
        /// </summary>
        private void GetExistingMiscItems()
        {
            // The key is copied into a local so the query lambda captures a plain value and does
            // not read the bound property.
            var officialTypeFk = ClientOfficialObjectB.Value.OfficialTypeFk;
            // A context is resolved for each call and disposed when the using block ends.
            using (var txn = configurator.Resolve<IBureauDbContext>())
            {
                // ToList runs the query while the context is still open; a deferred query used
                // after the using block would run against a disposed context.
                var res = txn.ClientOfficials.Where(x => x.OfficialTypeFk == officialTypeFk)
                            .Select(x => x.CustomText).Distinct().ToList();
                // The existing collection is emptied and refilled in place, so anything bound to
                // MiscItemsB.Value keeps the same instance.
                MiscItemsB.Value.Clear();
                foreach (var item in res)
                {
                    MiscItemsB.Value.Add(item);
                }
            }
        }

        private bool RemoveOfficialCanExecute(object parameter)
        {
            return true;
        }

        private void ExecuteRemoveOfficial(object parameter)
        {
            // Nothing happens when there is no subscriber; the sender is this editor, so the owner
            // can tell which row to drop.
            if (DeleteOfficialTypeEditVM != null)
                DeleteOfficialTypeEditVM(this, EventArgs.Empty);
        }
    }
}
