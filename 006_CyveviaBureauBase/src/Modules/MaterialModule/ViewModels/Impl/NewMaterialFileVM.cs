/*
 * Backs a dialog where the user enters incoming material files for one client, keeps them in a
 * pending list and saves them together under one receipt. Setting Client loads the material types
 * and the client's fiscal years. After that, changing the fiscal year, operation, type or end
 * month rebuilds the file description through the After callbacks wired in the constructor, and
 * fiscal year or operation changes also rebuild the end-month combo. AddNewMaterialFile only adds
 * to MaterialFilesB; the database is written only in SaveNewMaterialFile, which then offers a
 * printout and raises CloseRequest. Client must be set before adding or saving, since both read
 * Client.Id.
 */
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Controls.ViewModels.Impl;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Utils;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using MessageBox = Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;

namespace Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl
{
    public class NewMaterialFileVM : INewMaterialFileVM, ICanRequestClose
    {
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Collects the checkpoints found during one save. It is cleared at the start of each
        /// SaveNewMaterialFile and then passed to the checkpoint service, which fills it and shows
        /// it in a dialog.
        /// </summary>
        private readonly List<CheckPointToClose> openMaterialInlamnatCheckPoints = new List<CheckPointToClose>();
        private Person client;
        private BlackoutDatesCarrier dtpConstraintTodayOrEarlier;

        public NewMaterialFileVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;

            MaterialFilesB = configurator.CreateCollection<MaterialFile>();
            ClientsFiscalYearsB = configurator.CreateCollection<ClientFiscalYear>();
            ClientsOperationsB = configurator.CreateCollection<ClientOperation>();
            ClientOperationEndMonthsB = configurator.CreateCollection<ClientOperationEndMonth>();
            CachedMaterialTypes = new List<MaterialTypeObject>();
            SelectedMaterialFileB = configurator.Create<MaterialFile>();

            IsCanSaveB = configurator.Create(true);
            TypeB = configurator.Create<int?>();
            OperationB = configurator.Create<ClientOperation>();
            FiscalYearB = configurator.Create<ClientFiscalYear>();

            EndMonthB = configurator.Create<ClientOperationEndMonth>();
            // Each change of end month regenerates the description, so any text the user typed
            // into NameB is replaced.
            EndMonthB.After = o =>
            {
                SetMaterialFileDescription();
            };

            EndMonthVisibilityB = configurator.Create<Visibility>();
            EndMonthVisibilityB.Value = Visibility.Collapsed;

            ReceivedByB = configurator.Create<Person>();
            ReceivedDateB = configurator.Create<DateTime>();
            ReceivedFromB = configurator.Create("");
            NameB = configurator.Create("");

            // A fiscal year change reloads the operation list for that year, regenerates the
            // description and rebuilds the end-month combo. GetClientsOperations reads
            // FiscalYearB.Value.Id.
            FiscalYearB.After = f =>
            {
                GetClientsOperations();
                SetMaterialFileDescription();
                SetEndDateComboValues();
            };

            ReceivedDateB.Value = DateTime.Now;

            TypeB.After = t =>
            {
                SetMaterialFileDescription();
            };

            OperationB.After = o =>
            {
                SetMaterialFileDescription();
                SetEndDateComboValues();
            };

            // This placeholder holds only the logged-in user id. SetSelectedAdmin at the end of
            // the constructor replaces it with the Person loaded for the active administrator id,
            // or with null if no row matches.
            ReceivedByB.Value = new Person();
            ReceivedByB.Value.Id = appServices.LoggedInUserId;

            // Blocks every date from tomorrow up to DateTime.MaxValue, so the date picker allows
            // only today or earlier. CanAddNewMaterialFile enforces the same limit.
            DTPConstraintTodayOrEarlier = new BlackoutDatesCarrier()
            {
                StartDate = DateTime.Now.AddDays(1),
                EndDate = DateTime.MaxValue
            };

            SaveNewMaterialFilesCommand = configurator.CreateCommand(SaveNewMaterialFile, () => CanSaveNewMaterialFile);
            AddNewMaterialFileCommand = configurator.CreateCommand(AddNewMaterialFile, () => CanAddNewMaterialFile);
            DeleteMaterialFileCommand = configurator.CreateCommand(DeleteMaterialFile, () => CanDeleteMaterialFile);

            // HasItemsB is computed from the collection, so it is refreshed by hand on every add
            // or remove. Without this, bindings would keep the old value.
            HasItemsB = configurator.Create(() => MaterialFilesB.Value.Any());

            MaterialFilesB.Value.CollectionChanged += (s, e) => HasItemsB.RefreshAllBindings();

            var materialTypesComboFactory = UnityForBureauBase.Mgr.Resolve<INjComboVMFactory>();

            MaterialTypes = materialTypesComboFactory.GetComboBoxVM(ComboBoxType.MaterialType);
            // Starts with administrator id 0. UpdateActiveAdministrators fills in the client's
            // administrator once Client is set.
            ActiveAdministrators = materialTypesComboFactory.GetActiveAdminsComboVM(0);

            LoggedInAdminOfficeIdB = configurator.Create<int>();
            LoggedInAdminIdB = configurator.Create<int?>();

            LoggedInAdminOfficeIdB.Value = appServices.ActiveAdministratorOfficeId.Value;
            LoggedInAdminIdB.Value = appServices.ActiveAdministratorId;

            SetSelectedAdmin(appServices.ActiveAdministratorId.Value);
        }

        public INjComboVM ActiveAdministrators { get; set; }

        /// <summary>
        /// Points the administrators combo at the client's administrator, or at 0 when the client
        /// has none, and reloads it through its UpdateCommand. It does nothing if the combo is not
        /// an NjActiveAdministratorsComboVM.
        /// </summary>
        private void UpdateActiveAdministrators()
        {
            var activeAdminsComboVMWithContext = ActiveAdministrators as NjActiveAdministratorsComboVM;
            if (activeAdminsComboVMWithContext == null)
                return;

            activeAdminsComboVMWithContext.DbAdminFk = Client.AdministratorFk.HasValue ? Client.AdministratorFk.Value : 0;

            if (ActiveAdministrators.UpdateCommand.CanExecute(null))
                ActiveAdministrators.UpdateCommand.Execute(null);
        }

        public INjComboVM MaterialTypes { get; set; }

        public Person Client
        {
            get { return client; }
            // Order matters here: the field is stored first because UpdateActiveAdministrators and
            // GetClientsFiscalYears both read it. The last step selects the newest fiscal year,
            // which triggers the loading of operations and end months.
            set
            {
                client = value;
                UpdateActiveAdministrators();

                using (var context = configurator.Resolve<IBureauDbContext>())
                {
                    var materialTypes = context.MaterialTypes.ToList();

                    // Appends one id and name pair per material type row to CachedMaterialTypes
                    // each time the setter runs.
                    foreach (var materialType in materialTypes)
                    {
                        CachedMaterialTypes.Add(new MaterialTypeObject() { Id = materialType.Id, Name = materialType.Name });
                    }
                }

                GetClientsFiscalYears();
            }
        }
        public IBoundProperty<int?> LoggedInAdminIdB { get; set; }
        public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }
        public IBoundGetter<bool> HasItemsB { get; set; }
        public IBoundProperty<bool> IsCanSaveB { get; set; }
        public IBoundCollection<MaterialFile> MaterialFilesB { get; set; }
        public IBoundCollection<ClientFiscalYear> ClientsFiscalYearsB { get; set; }
        public IBoundCollection<ClientOperation> ClientsOperationsB { get; set; }
        public IBoundCollection<ClientOperationEndMonth> ClientOperationEndMonthsB { get; set; }
        public List<MaterialTypeObject> CachedMaterialTypes { get; set; }
        public IBoundProperty<int?> TypeB { get; set; }
        public IBoundProperty<ClientOperation> OperationB { get; set; }
        public IBoundProperty<ClientFiscalYear> FiscalYearB { get; set; }
        public IBoundProperty<ClientOperationEndMonth> EndMonthB { get; set; }
        public IBoundProperty<Visibility> EndMonthVisibilityB { get; set; }
        public IBoundProperty<Person> ReceivedByB { get; set; }
        public IBoundProperty<DateTime> ReceivedDateB { get; set; }
        public IBoundProperty<string> ReceivedFromB { get; set; }
        public IBoundProperty<string> NameB { get; set; }
        public IBoundProperty<MaterialFile> SelectedMaterialFileB { get; set; }

        public event EventHandler CloseRequest;

        /// <summary>
        /// Holds the checkpoint dialog's result from the last SaveNewMaterialFile call. It is reset
        /// to false at the start of each save.
        /// </summary>
        public bool HasUserClosedAnyCheckPointsInDialog { get; private set; }

        public BlackoutDatesCarrier DTPConstraintTodayOrEarlier
        {
            get { return dtpConstraintTodayOrEarlier; }
            set { dtpConstraintTodayOrEarlier = value; }
        }
        #region Commands

        public ICommand AddNewMaterialFileCommand { get; set; }
        public ICommand SaveNewMaterialFilesCommand { get; set; }
        public ICommand DeleteMaterialFileCommand { get; set; }

        /// <summary>
        /// Allows adding only when four rules hold. The received date must be today or earlier. If
        /// the end-month combo holds any entry with a non-null Id, one with an Id must be selected.
        /// If the combo holds none, the selection must be null or have a null Id. The name must be
        /// non-empty. Example: with only a null-Id entry in the combo, selecting that entry passes.
        /// </summary>
        public bool CanAddNewMaterialFile
        {
            get
            {
                var receivedDate = ReceivedDateB.Value;
                if (receivedDate.Date >= DateTime.Now.AddDays(1).Date)
                    return false;

                if (ClientOperationEndMonthsB.Value.Where(x => x.Id != null).Any())
                {
                    if (EndMonthB.Value == null)
                        return false;

                    if (EndMonthB.Value.Id == null)
                        return false;
                }
                else
                {
                    if (EndMonthB.Value != null)
                    {
                        if (EndMonthB.Value.Id != null)
                            return false;
                    }
                }

                if (string.IsNullOrEmpty(NameB.Value))
                    return false;

                return true;
            }
        }

        /// <summary>
        /// IsCanSaveB is set to false when a save starts, so the save command stays disabled after
        /// the first click. At least one pending file is also required.
        /// </summary>
        public bool CanSaveNewMaterialFile
        {
            get
            {
                if (IsCanSaveB.Value && MaterialFilesB.Value != null && MaterialFilesB.Value.Any())
                    return true;

                return false;
            }
        }

        public bool CanDeleteMaterialFile
        {
            get
            {
                return true;
            }
        }

        #endregion

        /// <summary>
        /// Copies the current form values into a new entity. It is only added to the pending list;
        /// it is not saved. ReceivedFrom null becomes "", and EndMonth is set only when an end
        /// month is selected. ReceivedByB.Value.Id becomes the receiving administrator.
        /// </summary>
        public void AddNewMaterialFile()
        {
            var materialFile = configurator.Resolve<MaterialFile>();

            materialFile.ClientFk = Client.Id;
            materialFile.Description = NameB.Value;
            materialFile.FiscalYearFk = FiscalYearB.Value?.Id;
            materialFile.MaterialTypeFk = TypeB.Value == null ? default(int?) : TypeB.Value;
            materialFile.OperationFk = OperationB.Value?.Id;
            materialFile.ReceivedByAdministratorFk = ReceivedByB.Value.Id;
            materialFile.ReceivedDate = ReceivedDateB.Value;
            materialFile.ReceivedFrom = ReceivedFromB.Value != null ? ReceivedFromB.Value : "";

            if ((EndMonthB != null) && (EndMonthB.Value != null))
                materialFile.EndMonth = EndMonthB.Value.Id;

            MaterialFilesB.Value.Add(materialFile);
        }

        /// <summary>
        /// Puts all pending files on one receipt in a single database context. For each file it
        /// collects open checkpoints tied to the material-received event, lets the user close them
        /// in a dialog, then saves the receipt with one SaveChanges. The print question comes after
        /// the context is disposed, and CloseRequest is raised last.
        /// </summary>
        public void SaveNewMaterialFile()
        {
            HasUserClosedAnyCheckPointsInDialog = false;
            IsCanSaveB.Value = false;
            openMaterialInlamnatCheckPoints.Clear();

            MaterialFileReceipt materialFileReceipt;
            MessageBox.YesNoDialogResult resultRecieved;

            using (var dataContext = configurator.Resolve<IBureauDbContext>())
            {
                var distinctOpenCheckPoints = configurator.Resolve<IDistinctOpenCheckPoints>();

                materialFileReceipt = configurator.Resolve<MaterialFileReceipt>();
                // The receipt number counts existing receipts of type 1 whose files all belong to
                // this client, plus one. Example: 3 such receipts gives ReceiptId 4. A receipt
                // with no files satisfies All, so it is counted as well.
                materialFileReceipt.ReceiptTypeFk = 1;
                materialFileReceipt.ReceiptId = dataContext.MaterialFileReceipt
                    .Where(x => x.ReceiptTypeFk == 1 && x.MaterialFile.All(y => y.ClientFk == Client.Id))
                    .Select(x => x).Distinct().Count() + 1;

                foreach (var materialFile in MaterialFilesB.Value)
                {
                    materialFileReceipt.MaterialFile.Add(materialFile);

                    var fileReceivedbyAdministratorId = 0;

                    // A file without a receiving administrator falls back to the active
                    // administrator id for the checkpoint lookup.
                    if (materialFile.ReceivedByAdministratorFk != null)
                        fileReceivedbyAdministratorId = materialFile.ReceivedByAdministratorFk.Value;
                    else
                        fileReceivedbyAdministratorId = configurator.Resolve<IAppServices>().ActiveAdministratorId.Value;

                    distinctOpenCheckPoints.CheckIfMaterialHasOpenCheckPointWithCheckPointEvent(dataContext, materialFile, CheckPointEventService.GetMaterialReceivedEnum(), fileReceivedbyAdministratorId, openMaterialInlamnatCheckPoints);
                }

                // The dialog gets the same context as the receipt, so any changes it makes there
                // are written by the SaveChanges below, together with the receipt.
                HasUserClosedAnyCheckPointsInDialog = distinctOpenCheckPoints.DisplayCheckPointCloseDialog(dataContext, openMaterialInlamnatCheckPoints);
                dataContext.MaterialFileReceipt.Add(materialFileReceipt);
                dataContext.SaveChanges();
            }
            resultRecieved = MessageBox.YesNo.Show(ResourcesBureauBase.Do_You_Want_To_Print_Confirmation_Returned_Material, ResourcesBureauBase.Printout_Confirmation);

            // Uses materialFileReceipt.Id only after SaveChanges has run. The local resultRecieved
            // hides the property of the same name.
            if (resultRecieved == MessageBox.YesNoDialogResult.Yes)
                PrintReceiptTask.PrintReceipt(configurator, Client.Id, materialFileReceipt.Id);

            CloseRequest?.Invoke(new object(), new EventArgs());
        }

        /// <summary>
        /// Preselects fiscal year, operation and end month for a known operation, and does nothing
        /// if either argument is null. The fiscal year is set first because its callback reloads
        /// ClientsOperationsB, which the operation lookup searches. A templated operation is
        /// matched by its OperationTemplateFk rather than its own Id.
        /// </summary>
        public void SetStartValues(Operation operation, int? endMonth, FiscalYear fiscalYear)
        {
            if (operation == null || fiscalYear == null)
                return;

            var fiscalYearOfOperation = ClientsFiscalYearsB.Value.Where(x => x.Id == fiscalYear.Id).FirstOrDefault();
            FiscalYearB.Value = fiscalYearOfOperation;

            ClientOperation operationOfOperation;

            if (operation.OperationTemplateFk == null)
            {
                operationOfOperation = ClientsOperationsB.Value.Where(x => x.Id == operation.Id).FirstOrDefault();
            }
            else
            {
                operationOfOperation = ClientsOperationsB.Value.Where(x => x.Id == operation.OperationTemplateFk).FirstOrDefault();
            }

            OperationB.Value = operationOfOperation;

            // Period types 1 and 6 select the end-month entry whose Id is null; every other type
            // matches the endMonth argument.
            if (operation.OperationType.OperationPeriodTypeFk == 1 || operation.OperationType.OperationPeriodTypeFk == 6)
            {
                EndMonthB.Value = ClientOperationEndMonthsB.Value.Where(x => x.Id == null).FirstOrDefault();
            }
            else
            {
                EndMonthB.Value = ClientOperationEndMonthsB.Value.Where(x => x.Id == endMonth).FirstOrDefault();
            }
        }

        private void SetSelectedAdmin(int adminId)
        {
            using (var dataContext = configurator.Resolve<IBureauDbContext>())
            {
                ReceivedByB.Value = dataContext.People.FirstOrDefault(x => x.Id == adminId);
            }
        }

        /// <summary>
        /// Removes the selected file from the pending list only, and does nothing when nothing is
        /// selected. CanDeleteMaterialFile always returns true.
        /// </summary>
        public void DeleteMaterialFile()
        {
            if (SelectedMaterialFileB.Value != null)
            {
                MaterialFilesB.Value.Remove(SelectedMaterialFileB.Value);
            }
        }

        /// <summary>
        /// Passes the bound properties themselves, so the task can refill the end-month list, set
        /// its visibility and change the selection directly.
        /// </summary>
        private void SetEndDateComboValues()
        {
            configurator
                .Resolve<IGetOperationEndDatesForComboTask>()
                .Do(ClientOperationEndMonthsB, OperationB, FiscalYearB, EndMonthVisibilityB, EndMonthB);
        }

        /// <summary>
        /// Rebuilds NameB from the current operation, end month, fiscal year and type, overwriting
        /// any text the user entered.
        /// </summary>
        private void SetMaterialFileDescription()
        {
            NameB.Value = configurator
                .Resolve<IGetMaterialFileDescriptionTask>()
                .Do(OperationB.Value, EndMonthB.Value, FiscalYearB.Value, TypeB.Value);
        }

        /// <summary>
        /// Orders fiscal years by end date, newest first, and selects the first one. Example: years
        /// ending in 2022 and 2023 list 2023 on top and select it. If the client has no fiscal
        /// years, FiscalYearB keeps its previous value.
        /// </summary>
        private void GetClientsFiscalYears()
        {
            using (var fiscalYearDataFacade = configurator.Resolve<IFiscalYearDataFacade>())
            {
                var fiscalYears = fiscalYearDataFacade.GetFiscalYearByClientId(client.Id).OrderByDescending(x => x.EndDate).ToList();

                ClientsFiscalYearsB.Value.Clear();

                foreach (var fiscalYear in fiscalYears)
                {
                    ClientsFiscalYearsB.Value.Add(new ClientFiscalYear()
                    {
                        Id = fiscalYear.Id,
                        Period = fiscalYear.Name
                    });
                }

                if (ClientsFiscalYearsB.Value.Any())
                {
                    FiscalYearB.Value = ClientsFiscalYearsB.Value.First();
                }
            }
        }

        private void GetClientsOperations()
        {
            using (var dataContext = configurator.Resolve<IBureauDbContext>())
            {
                // Lists only this client's operations that have no template and belong to the
                // selected fiscal year. Each is shown under its operation type's name.
                var operations = dataContext.OperationBases.OfType<Operation>().Where(x => x.ClientFk == client.Id && x.OperationTemplateFk == null && x.FiscalYearFk == FiscalYearB.Value.Id).ToList();

                ClientsOperationsB.Value.Clear();

                foreach (var operation in operations)
                {
                    ClientsOperationsB.Value.Add(new ClientOperation()
                    {
                        Id = operation.Id,
                        Name = operation.OperationType.Name
                    });
                }
            }
        }

        /// <summary>
        /// These close hooks come from ICanRequestClose and are not assigned anywhere in this
        /// class.
        /// </summary>
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        public MessageBox.YesNoDialogResult resultRecieved { get; set; }

        /// <summary>
        /// Immutable set of values describing one checkpoint: names for display, its id, a close
        /// date and the administrator who closes it. Instances go into the list filled during
        /// SaveNewMaterialFile.
        /// </summary>
        public class CheckPointToClose
        {
            private readonly string checkPointName;
            private readonly string operationName;
            private readonly string periodName;
            private readonly int checkPointId;
            private readonly DateTime closeDate;
            private readonly int closedByAdminId;

            public CheckPointToClose(string checkPointName, string operationName, string periodName, int checkPointId, DateTime closeDate, int closedByAdminId)
            {
                this.checkPointName = checkPointName;
                this.operationName = operationName;
                this.periodName = periodName;
                this.checkPointId = checkPointId;
                this.closeDate = closeDate;
                this.closedByAdminId = closedByAdminId;
            }

            public string CheckPointName
            {
                get { return checkPointName; }
            }

            public string OperationName
            {
                get { return operationName; }
            }

            public string PeriodName
            {
                get { return periodName; }
            }

            public int CheckPointId
            {
                get { return checkPointId; }
            }

            public DateTime CloseDate
            {
                get { return closeDate; }
            }

            public int ClosedByAdminId
            {
                get { return closedByAdminId; }
            }
        }
    }
}
