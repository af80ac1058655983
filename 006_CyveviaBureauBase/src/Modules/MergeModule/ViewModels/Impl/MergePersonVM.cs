/*
 * Lets the user pick a master person for a slave person and, on OK, moves the slave's records to
 * the master within one database context. Init must run first: it opens the context, keeps the
 * slave's id and loads the slave through that context. ExecuteMerge reloads the master through the
 * same context, rewrites the foreign keys, fills the master's blanks and saves, and only then
 * deletes or deactivates the slave and saves again. Closing by OK or Cancel disposes the context
 * and raises CloseRequest, with ReturnedOnClose holding the outcome.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using log4net;

namespace Cyvevia.Bureau.Base.Modules.MergeModule.ViewModels.Impl
{
    /// <summary>
    /// Merges the slave person into the master: what the slave answers for as administrator
    /// (assignment tasks, operations, material files, documents) and its private list views go to
    /// the master; with history, its roles and communications too; the master's empty person and
    /// address data are filled from the slave's. The slave is then deleted or deactivated.
    /// </summary>
    public class MergePersonVM : IMergePersonVM
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Set in Init; every query of the merge filters on this id rather than on SlavePersonB.
        /// </summary>
        private int slavePersonId;
        /// <summary>
        /// Chosen by the caller in Init; when true it takes precedence over deactivation.
        /// </summary>
        private bool isDeleteSlavePerson;

        public MergePersonVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // Both persons start empty, so CanExecuteMerge stays false until Init loads the slave
            // and a master is chosen.
            SlavePersonB = configurator.Create((Person)null);
            MasterPersonB = configurator.Create((Person)null);
            IsMergeSlavePersonHistoryB = configurator.Create(true);
            IsDeactivateSlavePersonB = configurator.Create(false);
            OkCommand = new DelegateCommand(OKCommandExecute);
            CancelCommand = new DelegateCommand(CancelCommandExecute);
        }

        public IBoundProperty<Person> SlavePersonB { get; set; }
        public IBoundProperty<Person> MasterPersonB { get; set; }
        public IBoundProperty<bool> IsMergeSlavePersonHistoryB { get; set; }
        public IBoundProperty<bool> IsDeactivateSlavePersonB { get; set; }
        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }
        public bool OkClicked { get; private set; }
        /// <summary>
        /// Open from Init until CloseWindow; the persons and every change made by the merge belong
        /// to it.
        /// </summary>
        public IBureauDbContext Context { get; private set; }
        public event EventHandler CloseRequest;

        public void Init(Person person, bool isDeleteSlavePerson, bool isDeactivateSlavePerson)
        {
            Context = configurator.Resolve<IBureauDbContext>();
            slavePersonId = person.Id;
            this.isDeleteSlavePerson = isDeleteSlavePerson;
            // Single throws when no person has the id, so Init fails for a person missing from the
            // database.
            SlavePersonB.Value = Context.People.Single(x => x.Id == slavePersonId);
            IsDeactivateSlavePersonB.Value = isDeactivateSlavePerson;
        }

        public bool CanExecuteMerge()
        {
            // The id comparison also refuses to merge a person into itself.
            return MasterPersonB.Value != null && SlavePersonB.Value != null && MasterPersonB.Value.Id != slavePersonId;
        }

        private void OKCommandExecute()
        {
            if (!CanExecuteMerge())
            {
                return;
            }
            // Set before the merge runs, so it is true even when the merge returns false.
            OkClicked = true;
            ReturnedOnClose = ExecuteMerge();
            CloseWindow();
        }

        private void CancelCommandExecute()
        {
            // Cancel gives false, the same value as a failed merge.
            ReturnedOnClose = false;
            CloseWindow();
        }

        private void CloseWindow()
        {
            // The context is disposed before listeners hear CloseRequest, so they find Context
            // null.
            Context?.Dispose();
            Context = null;
            CloseRequest?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The moves are saved before the slave goes, so deleting it cannot take moved rows along.
        /// </summary>
        private bool ExecuteMerge()
        {
            var slave = SlavePersonB.Value;
            int masterId = MasterPersonB.Value.Id;
            // The master is loaded through this context so its changes are tracked and saved;
            // MasterPersonB supplies only the id.
            var master = Context.People.Single(x => x.Id == masterId);

            // Administrator duties move only when the slave is an administrator.
            if (slave.IsAdministrator)
            {
                MergeAdminClientAssignmentTaskTypes(masterId);
                MergeAdminClientOperations(masterId);
                MergeAdminClientMaterialFiles(masterId);
                MergeAdminClientDocuments(masterId);
            }
            if (IsMergeSlavePersonHistoryB.Value)
            {
                // Role rows point at a person either as the official or as the official's parent,
                // so both columns are moved.
                foreach (var official in Context.ClientOfficials.Where(x => x.OfficialFk == slavePersonId).ToList())
                    official.OfficialFk = masterId;
                foreach (var official in Context.ClientOfficials.Where(x => x.OfficialParentFk == slavePersonId).ToList())
                    official.OfficialParentFk = masterId;
                foreach (var communicationPerson in Context.CommunicationPersons.Where(x => x.PersonFk == slavePersonId).ToList())
                    communicationPerson.PersonFk = masterId;
            }
            MergePersonTableData(master, slave);
            MergeAddressTableData(master, slave);
            MergeListView(masterId);
            Context.SaveChanges();

            if (isDeleteSlavePerson)
            {
                // DeletePerson gets the active administrator's id, or the master's when no
                // administrator is active.
                int administratorId = configurator.Resolve<IAppServices>().ActiveAdministratorId ?? masterId;
                if (!configurator.Resolve<IPersonDbFacade>().DeletePerson(Context, slave, administratorId))
                {
                    // The moves saved above stay in the database; only the returned value says
                    // that the merge failed.
                    return false;
                }
            }
            else if (IsDeactivateSlavePersonB.Value)
            {
                // Deactivation applies only when the slave is not deleted, and it clears all three
                // active flags.
                slave.IsActiveClient = false;
                slave.IsActiveAdministrator = false;
                slave.IsActivePartner = false;
            }
            // Saves the deactivation flags set above.
            Context.SaveChanges();
            Log.Info($"Person {slavePersonId} merged into {masterId}");
            return true;
        }

        private void MergeAdminClientAssignmentTaskTypes(int masterId)
        {
            foreach (var task in Context.ClientAssignmentTaskTypes.Where(x => x.ResponsibleAdminFk == slavePersonId).ToList())
                task.ResponsibleAdminFk = masterId;
        }

        private void MergeAdminClientOperations(int masterId)
        {
            foreach (var operation in Context.OperationBases.Where(x => x.AdministratorFk == slavePersonId).ToList())
                operation.AdministratorFk = masterId;
        }

        private void MergeAdminClientMaterialFiles(int masterId)
        {
            // Each column is checked on its own: a file received by the slave but returned by
            // someone else changes only its received column.
            foreach (var file in Context.MaterialFiles.Where(x => x.ReceivedByAdministratorFk == slavePersonId || x.ReturnedByAdministratorFk == slavePersonId).ToList())
            {
                if (file.ReceivedByAdministratorFk == slavePersonId) file.ReceivedByAdministratorFk = masterId;
                if (file.ReturnedByAdministratorFk == slavePersonId) file.ReturnedByAdministratorFk = masterId;
            }
        }

        private void MergeAdminClientDocuments(int masterId)
        {
            // As with material files, only the column that names the slave is changed.
            foreach (var document in Context.Documents.Where(x => x.LastUpdatedBy == slavePersonId || x.CheckedOutByFk == slavePersonId).ToList())
            {
                if (document.LastUpdatedBy == slavePersonId) document.LastUpdatedBy = masterId;
                if (document.CheckedOutByFk == slavePersonId) document.CheckedOutByFk = masterId;
            }
        }

        /// <summary>
        /// Only what the master leaves empty is taken from the slave.
        /// </summary>
        private static void MergePersonTableData(Person master, Person slave)
        {
            master.FirstName = Pick(master.FirstName, slave.FirstName);
            master.LastName = Pick(master.LastName, slave.LastName);
            master.CompanyName = Pick(master.CompanyName, slave.CompanyName);
            master.Ssn = Pick(master.Ssn, slave.Ssn);
            master.Email = Pick(master.Email, slave.Email);
            master.Url = Pick(master.Url, slave.Url);
            master.Phone1 = Pick(master.Phone1, slave.Phone1);
            master.Phone2 = Pick(master.Phone2, slave.Phone2);
            master.Phone3 = Pick(master.Phone3, slave.Phone3);
        }

        private static void MergeAddressTableData(Person master, Person slave)
        {
            foreach (AddressTypeEnum type in Enum.GetValues(typeof(AddressTypeEnum)))
            {
                var from = slave.GetAddress(type);
                var to = master.GetAddress(type);
                // Only address types both persons have are merged, so the master gains no address
                // it lacks.
                if (from == null || to == null)
                {
                    continue;
                }
                to.Address1 = Pick(to.Address1, from.Address1);
                to.Address2 = Pick(to.Address2, from.Address2);
                to.PostalCode = Pick(to.PostalCode, from.PostalCode);
                to.City = Pick(to.City, from.City);
                to.Country = Pick(to.Country, from.Country);
            }
        }

        private void MergeListView(int masterId)
        {
            // Every list view tied to the slave through PersonFk moves to the master.
            foreach (var listView in Context.ListViews.Where(x => x.PersonFk == slavePersonId).ToList())
                listView.PersonFk = masterId;
        }

        private static string Pick(string master, string slave)
        {
            // Whitespace counts as empty: Pick(" ", "B") gives "B", Pick("A", "B") gives "A", and
            // Pick(null, null) gives null.
            return string.IsNullOrWhiteSpace(master) ? slave : master;
        }
    }
}
