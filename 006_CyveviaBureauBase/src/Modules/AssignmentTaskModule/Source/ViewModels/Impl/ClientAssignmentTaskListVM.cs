/*
 * Lists, for a selected administrator, each client that has assignment tasks, and sends notices
 * for the rows that are due. Changing the administrator, changing either show choice, the screen
 * coming up, or the refresh command all rebuild the rows through Refresh. Refresh reads the tasks
 * through the admin data facade and the clients through a fresh database context. Sending asks for
 * a folder and writes one notice file for the rows that are to be submitted and have a valid SSN.
 * It then stamps their ticked, unapplied tasks through the same facade, saves once and refreshes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.Views;
using Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The clients whose assignment tasks (VAT, employer fees, income tax, control data, excise tax,
    /// periodic summaries, deregistration) an administrator is responsible for, one row a client.
    /// A row is to be submitted while one of its ticked tasks has not been applied at the tax office;
    /// sending writes the notice for those rows into a chosen folder and marks their tasks applied.
    /// </summary>
    public class ClientAssignmentTaskListVM : IClientAssignmentTaskListVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;
        private readonly IAdminDataFacade adminFacade;
        private bool isCurrentlyShowing;

        public ClientAssignmentTaskListVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
            // One facade serves both Refresh and UpdateAppliedOn, so tasks changed while sending
            // are saved by its single Save.
            this.adminFacade = configurator.Resolve<IAdminDataFacade>();

            this.IsCurrentlyRefreshingB = configurator.Create<bool>();
            this.RowsRead = configurator.Create<int>();
            this.LoggedInAdminIdB = configurator.Create<int?>();
            this.LoggedInAdminOfficeIdB = configurator.Create<int>();
            this.LoggedInAdminIdB.Value = appServices.ActiveAdministratorId;
            // Office id 0 stands for no office; CreateNotice then finds no office and passes an
            // empty bureau information.
            this.LoggedInAdminOfficeIdB.Value = appServices.ActiveAdministratorOfficeId ?? 0;
            this.ClientAssignmentTaskListRowsB = configurator.CreateCollection<IClientAssignmentTaskListRowVM>();

            this.SelectedAdministratorIdB = configurator.Create<int?>();
            // The list starts out showing the logged-in administrator's clients.
            this.SelectedAdministratorIdB.Value = this.LoggedInAdminIdB.Value;
            // Any change of the selected id rebuilds the rows.
            this.SelectedAdministratorIdB.After = o => this.Refresh();
            this.SelectedAdministratorB = configurator.Create<Person>();
            // Choosing an administrator person sets the id, which is null when the choice is
            // cleared, and that change triggers the refresh above.
            this.SelectedAdministratorB.After = o => this.SelectedAdministratorIdB.Value = o?.Id;

            // By default only clients with something to submit are listed.
            this.IsShowTasksOkToHandinB = configurator.Create(true);
            this.IsShowAllB = configurator.Create(false);
            this.IsShowTasksOkToHandinB.After = this.ShowTasksThatAreOkToSend;
            this.IsShowAllB.After = this.ShowAllAfter;

            this.RefreshCmd = configurator.CreateCommand(this.Refresh);
            this.OpenClientCmd = configurator.CreateCommand<IClientAssignmentTaskListRowVM>(this.OpenClientExecute, this.OpenClientCanExecute);
            this.OpenAdministratorCmd = configurator.CreateCommand<IClientAssignmentTaskListRowVM>(this.OpenAdminExecute, this.OpenAdminCanExecute);
            // The send command can run only while at least one listed row is to be submitted and
            // has a valid SSN.
            this.SendInfoToTaxOfficeCmd = configurator.CreateCommand(this.SendInfoToTaxOffice, this.CanSendInfoToTaxOffice);
        }

        public IBoundProperty<Person> SelectedAdministratorB { get; set; }

        public IBoundProperty<int?> LoggedInAdminIdB { get; set; }

        public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

        public IBoundProperty<int?> SelectedAdministratorIdB { get; set; }

        public IBoundCollection<IClientAssignmentTaskListRowVM> ClientAssignmentTaskListRowsB { get; set; }

        public IBoundProperty<bool> IsCurrentlyRefreshingB { get; set; }

        public IBoundProperty<bool> IsShowTasksOkToHandinB { get; set; }

        public IBoundProperty<bool> IsShowAllB { get; set; }

        /// <summary>
        /// How many rows the last refresh listed.
        /// </summary>
        public IBoundProperty<int> RowsRead { get; set; }

        public ICommand RefreshCmd { get; set; }

        public ICommand OpenClientCmd { get; set; }

        public ICommand OpenAdministratorCmd { get; set; }

        public ICommand SendInfoToTaxOfficeCmd { get; set; }

        /// <summary>
        /// The list is read again each time it comes on screen.
        /// </summary>
        public bool IsCurrentlyShowing
        {
            get { return this.isCurrentlyShowing; }
            set
            {
                this.isCurrentlyShowing = value;
                if (value)
                {
                    // Setting it to false only stores the flag; nothing is reread.
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// The two show choices exclude each other.
        /// </summary>
        private void ShowTasksThatAreOkToSend(bool isShowTasksOkToHandin)
        {
            // Only ticking this choice unticks the other; unticking it leaves the other as it is,
            // so both choices can be off.
            if (isShowTasksOkToHandin && this.IsShowAllB.Value)
            {
                this.IsShowAllB.Value = false;
            }
            this.Refresh();
        }

        private void ShowAllAfter(bool isShowAll)
        {
            if (isShowAll && this.IsShowTasksOkToHandinB.Value)
            {
                this.IsShowTasksOkToHandinB.Value = false;
            }
            this.Refresh();
        }

        private bool OpenAdminCanExecute(IClientAssignmentTaskListRowVM row)
        {
            // An id of 0 marks a client without a responsible administrator, as Refresh sets it.
            return row != null && row.ClientResponsibleAdminId > 0;
        }

        private void OpenAdminExecute(IClientAssignmentTaskListRowVM row)
        {
            this.appServices.OpenAdministratorFromId(row.ClientResponsibleAdminId);
        }

        private bool OpenClientCanExecute(IClientAssignmentTaskListRowVM row)
        {
            return row != null;
        }

        private void OpenClientExecute(IClientAssignmentTaskListRowVM row)
        {
            this.appServices.OpenClientDetailTab(row.ClientId);
        }

        private List<IClientAssignmentTaskListRowVM> RowsToSend()
        {
            // Rows whose client SSN is not valid are never sent, even when ticked.
            return this.ClientAssignmentTaskListRowsB.Value.Where(x => x.IsSubmit && x.IsValid).ToList();
        }

        private bool CanSendInfoToTaxOffice()
        {
            return this.RowsToSend().Any();
        }

        /// <summary>
        /// Asks for the folder, writes the notice of the rows to submit there (named after the
        /// notice's root element, numbered when the name is taken) and marks their tasks applied.
        /// </summary>
        private void SendInfoToTaxOffice()
        {
            var rows = this.RowsToSend();
            var fileTransferVM = this.configurator.Resolve<ITaxOfficeFileTransferVM>();
            var folder = ShowDialogDefault.ShowDialog<TaxOfficeFileTransferView>(fileTransferVM) as string;
            // A cancelled or empty folder choice writes nothing and marks nothing as applied.
            if (string.IsNullOrEmpty(folder))
            {
                return;
            }

            var xml = this.CreateNotice(rows);
            // The notice's root element name, plus ".xml", is the wanted file name.
            var fileName = this.configurator.Resolve<IGetUniqueFileNameTask>().Do(folder, xml.DocumentElement.LocalName + ".xml", "_", 0);
            xml.Save(Path.Combine(folder, fileName));

            // Tasks are marked only after the file is saved, so a failing save leaves them
            // unapplied.
            this.UpdateAppliedOn(rows);
            // Rereads the rows, so clients whose ticked tasks are now all applied drop out when
            // "ok to hand in" is chosen.
            this.Refresh();
        }

        /// <summary>
        /// The notice of the given rows: the logged-in administrator's office's bureau, the
        /// responsible administrator as contact person and the logged-in administrator as member.
        /// </summary>
        private System.Xml.XmlDocument CreateNotice(List<IClientAssignmentTaskListRowVM> rows)
        {
            using (var ctx = this.configurator.Resolve<IBureauDbContext>())
            {
                var office = ctx.Offices.FirstOrDefault(x => x.Id == this.LoggedInAdminOfficeIdB.Value);
                var bureauInformation = office == null ? null : ctx.BureauInformation.FirstOrDefault(x => x.Id == office.BureauInformationFk);
                // The contact is the selected administrator, who can differ from the logged-in
                // one; either lookup may give null.
                var contactPerson = ctx.Administrators.FirstOrDefault(x => x.Id == this.SelectedAdministratorIdB.Value);
                var loggedInAdmin = ctx.Administrators.FirstOrDefault(x => x.Id == this.LoggedInAdminIdB.Value);
                return this.configurator.Resolve<ICreateXml>().Do(contactPerson, bureauInformation ?? new BureauInformation(), rows, loggedInAdmin);
            }
        }

        /// <summary>
        /// Every ticked task of the rows that is not applied yet gets today as its applied date.
        /// </summary>
        private void UpdateAppliedOn(IEnumerable<IClientAssignmentTaskListRowVM> rows)
        {
            // One timestamp is shared by every task stamped in this run.
            var now = DateTime.Now;
            foreach (var row in rows)
            {
                // An id of 0 means the client has no task of that type, as Refresh sets it; such
                // ids are skipped below.
                var ids = new[] { row.VatCattId, row.EmployerFeeAndTaxDeductionsCATTId, row.IncomeTaxCATTId, row.ControlDataCATTId, row.ExciseTaxCATTId, row.PeriodSummarieCATTId, row.UnSubscribeCATTId };
                foreach (var id in ids.Where(x => x > 0))
                {
                    var task = this.adminFacade.GetClientAssigmentTypeById(id);
                    // Each task is read afresh; tasks that are not ticked, or already carry an
                    // applied date, keep their values.
                    if (task != null && task.IsSubmit && task.AppliedOn == null)
                    {
                        task.AppliedOn = now;
                        task.UpdatedOn = now;
                        // Without a logged-in administrator, the earlier UpdatedBy is kept.
                        task.UpdatedBy = this.LoggedInAdminIdB.Value ?? task.UpdatedBy;
                    }
                }
            }
            // A single save after the loop writes the changes for all rows.
            this.adminFacade.Save();
        }

        /// <summary>
        /// Reads the selected administrator's assignment tasks, one row a client; with "ok to hand
        /// in" chosen only the rows with something to submit are listed.
        /// </summary>
        public void Refresh()
        {
            // The finally block clears this flag even when reading fails.
            this.IsCurrentlyRefreshingB.Value = true;
            try
            {
                var rows = new List<IClientAssignmentTaskListRowVM>();
                var adminId = this.SelectedAdministratorIdB.Value;
                // With no administrator selected, the list is emptied and the count becomes 0.
                if (adminId != null)
                {
                    var tasks = this.adminFacade.GetAssigmentTaskTypesForAdmin(adminId.Value).ToList();
                    using (var ctx = this.configurator.Resolve<IBureauDbContext>())
                    {
                        // One row for each client among the administrator's tasks.
                        foreach (var clientTasks in tasks.GroupBy(x => x.ClientFk))
                        {
                            var client = ctx.People.FirstOrDefault(x => x.Id == clientTasks.Key);
                            if (client == null)
                            {
                                // Tasks whose client is not found give no row.
                                continue;
                            }
                            var administrator = client.AdministratorFk == null ? null : ctx.Administrators.FirstOrDefault(x => x.Id == client.AdministratorFk);
                            var row = this.configurator.Resolve<IClientAssignmentTaskListRowVM>();
                            row.ClientId = client.Id;
                            row.ClientNumber = client.ClientNumber;
                            row.Name = client.PersonFullNameWithCompanyFallback;
                            row.Ssn = client.Ssn;
                            // 0 when the client has no responsible administrator, which disables
                            // OpenAdministratorCmd for this row.
                            row.ClientResponsibleAdminId = client.AdministratorFk ?? 0;
                            row.ClientResponsibleAdministratorFullName = administrator?.AdministratorFullName;
                            row.PersonType = client.PersonTypeFk == null ? null : ((PersonTypeEnum)client.PersonTypeFk.Value).ToString();
                            // This validity check decides whether the row can be sent at all.
                            row.IsValid = SsnUtil.IsValidSsn(client.Ssn);

                            var list = clientTasks.ToList();
                            // Each task id is 0 when the client lacks that type; each tick is
                            // false in that case.
                            row.VatCattId = Task(list, ClientAssignmentTaskTypesEnum.Moms)?.Id ?? 0;
                            row.EmployerFeeAndTaxDeductionsCATTId = Task(list, ClientAssignmentTaskTypesEnum.ArbetsgivareavgifterOchSkatteavdrag)?.Id ?? 0;
                            row.IncomeTaxCATTId = Task(list, ClientAssignmentTaskTypesEnum.Inkomstskatt)?.Id ?? 0;
                            row.ControlDataCATTId = Task(list, ClientAssignmentTaskTypesEnum.Kontrolluppgifter)?.Id ?? 0;
                            row.ExciseTaxCATTId = Task(list, ClientAssignmentTaskTypesEnum.Punktskatt)?.Id ?? 0;
                            row.PeriodSummarieCATTId = Task(list, ClientAssignmentTaskTypesEnum.Periodsammanstallning)?.Id ?? 0;
                            row.UnSubscribeCATTId = Task(list, ClientAssignmentTaskTypesEnum.Avregistrera)?.Id ?? 0;
                            row.IsVat = Task(list, ClientAssignmentTaskTypesEnum.Moms)?.IsSubmit ?? false;
                            row.IsEmployerFeeAndTaxDeductions = Task(list, ClientAssignmentTaskTypesEnum.ArbetsgivareavgifterOchSkatteavdrag)?.IsSubmit ?? false;
                            row.IsIncomeTax = Task(list, ClientAssignmentTaskTypesEnum.Inkomstskatt)?.IsSubmit ?? false;
                            row.IsControlData = Task(list, ClientAssignmentTaskTypesEnum.Kontrolluppgifter)?.IsSubmit ?? false;
                            row.IsExciseTax = Task(list, ClientAssignmentTaskTypesEnum.Punktskatt)?.IsSubmit ?? false;
                            row.IsPeriodicSummaries = Task(list, ClientAssignmentTaskTypesEnum.Periodsammanstallning)?.IsSubmit ?? false;
                            row.IsUnsubscribe = Task(list, ClientAssignmentTaskTypesEnum.Avregistrera)?.IsSubmit ?? false;
                            row.IsSubmit = GetIsSubmit(list);
                            // The latest applied date among the client's tasks. DefaultIfEmpty
                            // keeps Max from throwing when none is applied, and that default shows
                            // as an empty delivery date. Example: with tasks applied on two
                            // different days, the later day is shown.
                            var appliedOn = list.Where(x => x.AppliedOn != null).Select(x => x.AppliedOn.Value).DefaultIfEmpty().Max();
                            row.DeliveryDate = appliedOn == default(DateTime) ? string.Empty : appliedOn.ToShortDateString();

                            // Only show-all widens the list; with both choices off, the filter is
                            // the same as with "ok to hand in".
                            if (this.IsShowAllB.Value || row.IsSubmit)
                            {
                                rows.Add(row);
                            }
                        }
                    }
                }

                // The bound collection is kept and refilled in name order rather than replaced.
                this.ClientAssignmentTaskListRowsB.Value.Clear();
                foreach (var row in rows.OrderBy(x => x.Name))
                {
                    this.ClientAssignmentTaskListRowsB.Value.Add(row);
                }
                this.RowsRead.Value = rows.Count;
            }
            finally
            {
                this.IsCurrentlyRefreshingB.Value = false;
            }
        }

        private static ClientAssignmentTaskType Task(IEnumerable<ClientAssignmentTaskType> tasks, ClientAssignmentTaskTypesEnum type)
        {
            // The first task of that type; further tasks of the same type for the client are
            // ignored.
            return tasks.FirstOrDefault(x => x.AssignmentTaskTypeFk == (int)type);
        }

        /// <summary>
        /// A client is to be submitted while one of its ticked tasks has no applied date.
        /// </summary>
        private static bool GetIsSubmit(IEnumerable<ClientAssignmentTaskType> tasks)
        {
            // Example: VAT ticked and applied, excise tax ticked and not applied gives true. When
            // every ticked task is applied, or none is ticked, it gives false.
            return tasks.Any(x => x.IsSubmit && x.AppliedOn == null);
        }
    }
}
