/*
 * Edits one stored material file for a client. The constructor builds every bound property through
 * the configurator and wires their After callbacks, so a change of fiscal year, operation, type or
 * end month reloads the dependent lists and regenerates the description. MaterialFile and Client
 * must be set before Initialize, which loads the client's fiscal years and copies the stored
 * values into the bound properties. CanSaveMaterialFile gates the save command. SaveMaterialFile
 * writes the values back, rebuilds the received receipt, creates or removes the returned receipt,
 * runs the checkpoint and print dialogs, and then raises CloseRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Cyvevia.Base.Extensions;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Entities;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Tasks;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Model.Utils;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ClientModule.Properties;
using Microsoft.Practices.Unity;

// ReSharper disable ImplicitlyCapturedClosure

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.ViewModels.Impl
{
    /// <summary>
    /// View model behind the edit dialog; it raises CloseRequest once a save completes so the host
    /// can close the view.
    /// </summary>
    public class EditMaterialFileVM : IEditMaterialFileVM, ICanRequestClose
    {
        #region Private Fields

        private readonly ISetupConfigurator configurator;

        private readonly IAppServices appServices;

        /// <summary>
        /// Owning client; SaveMaterialFile reads its Id for the file's ClientFk, for receipt
        /// numbering and for printing, so it must be set before saving.
        /// </summary>
        private Person client;

        private MaterialFile materialFile;

        /// <summary>
        /// Blackout range for the date pickers, starting one day after construction time, so only
        /// today or earlier can be picked; it is computed once and does not move if the dialog
        /// stays open past midnight.
        /// </summary>
        private BlackoutDatesCarrier dtpConstraintTodayOrEarlier;

        /// <summary>
        /// Filled by the received-material checkpoint lookup in SaveMaterialFile and then passed to
        /// the close dialog; cleared at the start of each save so earlier results are not shown
        /// again.
        /// </summary>
        private readonly List<NewMaterialFileVM.CheckPointToClose> openMaterialInlamnatCheckPoints = new List<NewMaterialFileVM.CheckPointToClose>();

        /// <summary>
        /// Same role as the list above for the returned-material checkpoint; cleared just before
        /// that lookup runs.
        /// </summary>
        private readonly List<NewMaterialFileVM.CheckPointToClose> openMaterialReturnedCheckPoints = new List<NewMaterialFileVM.CheckPointToClose>();

        #endregion Private Fields

        #region Private Events

        /// <summary>
        /// Backing delegate for CloseRequest, updated atomically by the custom add and remove
        /// accessors.
        /// </summary>
        private EventHandler closeRequest;

        #endregion Private Events
        #region Public Constructors

        public EditMaterialFileVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;

            // Must be created before MaterialFile is assigned below, because the MaterialFile
            // setter writes ReturnedVisibilityB.Value.
            ReturnedVisibilityB = configurator.Create<Visibility>();
            ReturnedVisibilityB.Value = Visibility.Hidden;

            MaterialFile = configurator.Resolve<MaterialFile>();

            ClientsFiscalYearsB = configurator.CreateCollection<ClientFiscalYear>();
            ClientsOperationsB = configurator.CreateCollection<ClientOperation>();
            TypeB = configurator.Create<int?>();
            OperationB = configurator.Create<ClientOperation>();
            FiscalYearB = configurator.Create<ClientFiscalYear>();
            ClientOperationEndMonthsB = configurator.CreateCollection<ClientOperationEndMonth>();
            EndMonthB = configurator.Create<ClientOperationEndMonth>();
            // Choosing an end month changes the generated description, so NameB is rebuilt.
            EndMonthB.After = o => SetMaterialFileDescription();
            EndMonthVisibilityB = configurator.Create<Visibility>();
            EndMonthVisibilityB.Value = Visibility.Hidden;

            ReceivedByB = configurator.Create<Person>();
            ReceivedDateB = configurator.Create<DateTime?>();
            ReceivedFromB = configurator.Create("");
            ReturnedToB = configurator.Create("");
            NameB = configurator.Create("");
            IsCanSaveB = configurator.Create(true);
            IsReturnedB = configurator.Create(false);
            ReturnedDateB = configurator.Create<DateTime?>();

            // Keeps IsReturnedB tied to the returned date: setting a date marks the file returned,
            // and clearing it marks it not returned.
            ReturnedDateB.After = d =>
            {
                IsReturnedB.Value = ReturnedDateB != null && ReturnedDateB.Value.HasValue;
            };

            // Order matters here: operations are reloaded for the new year first, then the
            // description and end-month choices are rebuilt from the current OperationB and
            // FiscalYearB. OperationB itself is not reset here.
            FiscalYearB.After = f =>
            {
                GetClientsOperations();
                SetMaterialFileDescription();
                SetEndDateComboValues();
            };

            TypeB.After = t => { SetMaterialFileDescription(); };
            // The end-month choices depend on the operation, so they are rebuilt before the
            // description, which also reads EndMonthB.
            OperationB.After = o =>
            {
                SetEndDateComboValues();
                SetMaterialFileDescription();
            };

            dtpConstraintTodayOrEarlier = new BlackoutDatesCarrier
            {
                StartDate = DateTime.Now.AddDays(1),
                EndDate = DateTime.MaxValue,
            };

            // The command's CanExecute is CanSaveMaterialFile, so it is re-evaluated against the
            // live bound values.
            SaveMaterialFilesCommand = configurator.CreateCommand(SaveMaterialFile, () => CanSaveMaterialFile);

            // This factory comes from the global container rather than the injected configurator.
            var comboBoxVmFactory = UnityForBureauBase.Mgr.Resolve<INjComboVMFactory>();
            MaterialTypes = comboBoxVmFactory.GetComboBoxVM(ComboBoxType.MaterialType);

            LoggedInAdminOfficeIdB = configurator.Create<int>();
            LoggedInAdminIdB = configurator.Create<int?>();

            // Both administrator values are snapshots taken at construction and are not refreshed
            // later.
            LoggedInAdminOfficeIdB.Value = appServices.ActiveAdministratorOfficeId.Value;
            LoggedInAdminIdB.Value = appServices.ActiveAdministratorId;
        }

        #endregion Public Constructors

        #region Public Properties

        public INjComboVM MaterialTypes { get; set; }

        public Person Client
        {
            get
            {
                return client;
            }
            set
            {
                client = value;

            }
        }

        public MaterialFile MaterialFile
        {
            get
            {
                return materialFile;
            }
            set
            {
                // Every assignment refreshes the returned-section visibility from the new entity's
                // IsReturned flag.
                materialFile = value;
                SetReturnedVisibility();
            }
        }

        /// <summary>
        /// A null file counts as not returned, so the returned fields stay hidden.
        /// </summary>
        private void SetReturnedVisibility()
        {
            if (materialFile != null && materialFile.IsReturned)
                ReturnedVisibilityB.Value = Visibility.Visible;
            else
                ReturnedVisibilityB.Value = Visibility.Hidden;
        }
        public IBoundProperty<int?> LoggedInAdminIdB { get; set; }

        public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

        #region Bound Properties

        #region Bound Collections

        public IBoundCollection<ClientFiscalYear> ClientsFiscalYearsB { get; set; }

        public IBoundCollection<ClientOperation> ClientsOperationsB { get; set; }

        #endregion Bound Collections

        public IBoundProperty<bool> IsCanSaveB { get; set; }

        public IBoundProperty<int?> TypeB { get; set; }

        public IBoundProperty<ClientOperation> OperationB { get; set; }

        public IBoundProperty<ClientFiscalYear> FiscalYearB { get; set; }

        public IBoundProperty<ClientOperationEndMonth> EndMonthB { get; set; }

        public IBoundCollection<ClientOperationEndMonth> ClientOperationEndMonthsB { get; set; }

        public IBoundProperty<Visibility> EndMonthVisibilityB { get; set; }

        public IBoundProperty<Person> ReceivedByB { get; set; }

        public IBoundProperty<DateTime?> ReceivedDateB { get; set; }

        public IBoundProperty<DateTime?> ReturnedDateB { get; set; }

        public IBoundProperty<string> ReceivedFromB { get; set; }

        public IBoundProperty<string> NameB { get; set; }

        public IBoundProperty<string> ReturnedToB { get; set; }

        public IBoundProperty<bool> IsReturnedB { get; set; }

        public IBoundProperty<Visibility> ReturnedVisibilityB { get; set; }

        #endregion Bound Properties

        public ICommand SaveMaterialFilesCommand { get; set; }

        public BlackoutDatesCarrier DTPConstraintTodayOrEarlier
        {
            get
            {
                return dtpConstraintTodayOrEarlier;
            }
            set
            {
                dtpConstraintTodayOrEarlier = value;
            }
        }

        #endregion Public Properties

        #region Public Methods


        /// <summary>
        /// Relies on callback order. GetClientsFiscalYears selects the newest year, which fires
        /// FiscalYearB.After. Selecting the stored year then reloads operations for that year
        /// before OperationB is matched. OperationB.After fills the end months before they are
        /// looked up. NameB is assigned last because each callback overwrites it with a generated
        /// description, so the stored description survives only because it is set at the end.
        /// </summary>
        public void Initialize()
        {
            if (MaterialFile != null)
            {
                GetClientsFiscalYears();
                //select material type

                TypeB.Value = MaterialFile.MaterialTypeFk;

                //select fiscal year
                FiscalYearB.Value = ClientsFiscalYearsB.Value.SingleOrDefault(x => x.Id == MaterialFile.FiscalYearFk);
                OperationB.Value = ClientsOperationsB.Value.SingleOrDefault(x => x.Id == MaterialFile.OperationFk);

                //select receiver
                ReceivedByB.Value = MaterialFile.ReceivedByAdministrator;
                // ReceivedByB above is set straight from the entity's navigation property, not
                // matched against a loaded list.
                ReceivedDateB.Value = MaterialFile.ReceivedDate;
                ReceivedFromB.Value = MaterialFile.ReceivedFrom;
                ReturnedToB.Value = MaterialFile.ReturnedTo;
                // Setting ReturnedDateB fires its callback and sets IsReturnedB from the date; the
                // next line then overwrites that with the stored flag.
                ReturnedDateB.Value = MaterialFile.ReturnedDate;
                IsReturnedB.Value = MaterialFile.IsReturned;

                // The lookup only finds a match because OperationB.After has already filled
                // ClientOperationEndMonthsB for the stored operation.
                var endMonth = ClientOperationEndMonthsB.Value.FirstOrDefault(x => x.Id == MaterialFile.EndMonth);
                EndMonthB.Value = endMonth;

                NameB.Value = MaterialFile.Description;
            }
        }

        /// <summary>
        /// Passes the bound collection and properties themselves rather than their values, so the
        /// task can update the list, the selection and the visibility directly.
        /// </summary>
        private void SetEndDateComboValues()
        {
            var task = configurator.Resolve<IGetOperationEndDatesForComboTask>();

            task.Do(ClientOperationEndMonthsB, OperationB, FiscalYearB, EndMonthVisibilityB, EndMonthB);
        }

        #endregion Public Methods

        #region Command Methods

        /// <summary>
        /// Rules checked in order: the save must not be in progress, a received date is required,
        /// and neither date may be tomorrow or later. For example, with today's date of the 10th, a
        /// received date of the 10th passes and the 11th fails. If any end-month entry has an Id,
        /// an end month with an Id must be chosen; otherwise any chosen end month must have a null
        /// Id. Only after all that does it return true, and only if at least one field differs from
        /// the stored entity.
        /// </summary>
        public bool CanSaveMaterialFile
        {
            get
            {
                if (IsCanSaveB.Value == false) return false;

                // HasValue is read on the bound property itself, not on the nullable date it
                // holds.
                if (ReceivedDateB.HasValue == false) return false;

                if (ReceivedDateB.Value != null && ReceivedDateB.Value.Value.Date >= DateTime.Now.AddDays(1).Date) return false;
                if (ReturnedDateB.Value != null && ReturnedDateB.Value.Value.Date >= DateTime.Now.AddDays(1).Date) return false;

                if (ClientOperationEndMonthsB.Value.Where(x => x.Id.HasValue).Any())
                {
                    if (EndMonthB.Value == null) return false;
                    if (EndMonthB.Value.Id == null) return false;
                }
                else
                {
                    if (EndMonthB.Value != null && EndMonthB.Value.Id != null) return false;
                }

                // Entity selections are compared with != against the same lookups Initialize uses,
                // so picking the originally stored item again counts as unchanged.
                return
                    TypeB.Value != MaterialFile.MaterialTypeFk ||
                    FiscalYearB.Value != ClientsFiscalYearsB.Value.SingleOrDefault(x => x.Id == MaterialFile.FiscalYearFk) ||
                    OperationB.Value != ClientsOperationsB.Value.SingleOrDefault(x => x.Id == MaterialFile.OperationFk) ||
                    ReceivedByB.Value != MaterialFile.ReceivedByAdministrator ||
                    ReceivedDateB.HasValue != MaterialFile.ReceivedDate.HasValue ||
                    ReceivedDateB.Value != MaterialFile.ReceivedDate.Value ||
                    ReceivedFromB.Value != MaterialFile.ReceivedFrom ||
                    ReturnedToB.Value != MaterialFile.ReturnedTo ||
                    ReturnedDateB.Value != MaterialFile.ReturnedDate ||
                    IsReturnedB.Value != MaterialFile.IsReturned ||
                    EndMonthB.Value != ClientOperationEndMonthsB.Value.FirstOrDefault(x => x.Id == MaterialFile.EndMonth) ||
                    NameB.Value != MaterialFile.Description;
            }
        }
        /// <summary>
        /// IsCanSaveB is cleared first, which disables the command for the rest of the save and
        /// afterwards. Each receipt is saved before it is linked so that its generated Id exists.
        /// The steps then run in order: the received receipt, the received checkpoint dialog and
        /// print prompt, the returned-receipt change, and finally CloseRequest.
        /// </summary>
        public void SaveMaterialFile()
        {
            IsCanSaveB.Value = false;
            openMaterialInlamnatCheckPoints.Clear();
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // Single requires exactly one stored row with this Id; the edited values are
                // copied onto that tracked row.
                var dbMaterialFile = context.MaterialFiles.Single(x => x.Id == MaterialFile.Id);

                dbMaterialFile.ClientFk = Client.Id;

                dbMaterialFile.Description = NameB.Value;
                dbMaterialFile.FiscalYearFk = FiscalYearB.Value?.Id;
                dbMaterialFile.MaterialTypeFk = TypeB.Value;
                dbMaterialFile.OperationFk = OperationB.Value?.Id;
                dbMaterialFile.ReceivedByAdministratorFk = ReceivedByB.Value?.Id;
                dbMaterialFile.ReceivedDate = ReceivedDateB.Value;
                // Null text is stored as an empty string rather than null.
                dbMaterialFile.ReceivedFrom = ReceivedFromB.Value ?? "";
                dbMaterialFile.ReturnedTo = ReturnedToB.Value ?? "";
                dbMaterialFile.ReturnedDate = ReturnedDateB.Value;
                dbMaterialFile.EndMonth = EndMonthB.Value?.Id;

                // The old received receipt is deleted only when this file is its only linked file;
                // a receipt shared with other files is left in place, and the file is relinked to
                // a new one below.
                var dbReceivedReceipt = context.MaterialFileReceipt.SingleOrDefault(x => x.Id == dbMaterialFile.ReceivedReceiptFk && x.MaterialFile.Count == 1);
                if (dbReceivedReceipt != null)
                {
                    dbMaterialFile.ReceivedReceiptFk = null;
                    context.MaterialFileReceipt.Remove(dbReceivedReceipt);
                    context.SaveChanges();
                }

                var newMaterialFileReceivedReceipt = configurator.Resolve<MaterialFileReceipt>();
                newMaterialFileReceivedReceipt.ReceiptTypeFk = 1;
                // The number is one more than the count of type-1 receipts whose linked files all
                // belong to this client. For example, three such receipts give ReceiptId 4. The
                // old receipt has already been removed, so it is not counted.
                newMaterialFileReceivedReceipt.ReceiptId = context.MaterialFileReceipt.Where(x => x.ReceiptTypeFk == 1 && x.MaterialFile1.All(y => y.ClientFk == Client.Id)).Select(x => x).Distinct().Count() + 1;
                context.MaterialFileReceipt.Add(newMaterialFileReceivedReceipt);
                context.SaveChanges();

                dbMaterialFile.ReceivedReceiptFk = newMaterialFileReceivedReceipt.Id;
                context.SaveChanges();
                IDistinctOpenCheckPoints pr = configurator.Resolve<IDistinctOpenCheckPoints>();
                int adminid;
                // The checkpoint is attributed to the administrator who received the material, or
                // to the active administrator if none is set.
                if(dbMaterialFile.ReceivedByAdministratorFk != null)
                {
                    adminid = dbMaterialFile.ReceivedByAdministratorFk.Value;
                }else
                {
                    adminid = appServices.ActiveAdministratorId.Value;
                }
                pr.CheckIfMaterialHasOpenCheckPointWithCheckPointEvent(context, dbMaterialFile, CheckPointEventService.GetMaterialReceivedEnum(),adminid, openMaterialInlamnatCheckPoints);
                pr.DisplayCheckPointCloseDialog(context, openMaterialInlamnatCheckPoints);

                if (YesNo.Show(ResourcesClientModule.Do_You_Want_To_Print_Receipt_Received_Material, ResourcesClientModule.Printing_A_Receipt) == YesNoDialogResult.Yes)
                {
                    PrintReceiptTask.PrintReceipt(configurator, Client.Id, newMaterialFileReceivedReceipt.Id);
                }


                // Returned receipts are touched only when the returned state changed; an unchanged
                // state leaves the existing returned receipt as it is.
                if (dbMaterialFile.IsReturned != IsReturnedB.Value)
                {
                    MaterialFileReceipt dbReturnedReceipt = null;
                    if (IsReturnedB.Value)
                    {
                        dbReturnedReceipt = configurator.Resolve<MaterialFileReceipt>();
                        dbReturnedReceipt.ReceiptTypeFk = 2;
                        // Numbered like the received receipt, but counting type-2 receipts through
                        // the MaterialFile navigation.
                        dbReturnedReceipt.ReceiptId = context.MaterialFileReceipt.Where(x => x.ReceiptTypeFk == 2 && x.MaterialFile.All(y => y.ClientFk == Client.Id)).Select(x => x).Distinct().Count() + 1;
                        context.MaterialFileReceipt.Add(dbReturnedReceipt);
                        context.SaveChanges();

                        dbMaterialFile.ReturnedReceiptFk = dbReturnedReceipt.Id;
                        context.SaveChanges();
                        IDistinctOpenCheckPoints r = configurator.Resolve<IDistinctOpenCheckPoints>();
                        // ReturnedByAdministratorFk is not edited by this view model, so the
                        // stored value or the active administrator is used.
                        if(dbMaterialFile.ReturnedByAdministratorFk != null)
                        {
                            adminid = dbMaterialFile.ReturnedByAdministratorFk.Value;
                        }else
                        {
                            adminid = appServices.ActiveAdministratorId.Value;
                        }
                        openMaterialReturnedCheckPoints.Clear();
                        r.CheckIfMaterialHasOpenCheckPointWithCheckPointEvent(context, dbMaterialFile, CheckPointEventService.GetMaterialReturnedEnum(), adminid, openMaterialReturnedCheckPoints);
                        r.DisplayCheckPointCloseDialog(context, openMaterialReturnedCheckPoints);
                        if (YesNo.Show(ResourcesClientModule.Do_You_Want_To_Print_Receipt_For_Returned_Material, ResourcesClientModule.Printing_A_Receipt) == YesNoDialogResult.Yes)
                        {
                            PrintReceiptTask.PrintReceipt(configurator, Client.Id, dbReturnedReceipt.Id);
                        }
                    }

                    else
                    {
                        // When a file is un-returned, its returned receipt is removed only if no
                        // other file shares it, mirroring the received-receipt rule.
                        var oldReturneReceipt = context.MaterialFileReceipt.SingleOrDefault(x => x.Id == dbMaterialFile.ReturnedReceiptFk && x.MaterialFile.Count == 1);
                        if (oldReturneReceipt != null)
                        {
                            dbMaterialFile.ReturnedReceiptFk = null;
                            context.MaterialFileReceipt.Remove(oldReturneReceipt);
                            context.SaveChanges();
                        }
                    }

                    // The flag is copied only after the receipt work, because the comparison above
                    // reads the stored flag.
                    dbMaterialFile.IsReturned = IsReturnedB.Value;
                }

                context.SaveChanges();
            }

            // Raised after the context is disposed, so the host closes the view only once all
            // changes are saved.
            closeRequest(new object(), new EventArgs());
        }

        #endregion Command Methods

        #region Helper Methods

        /// <summary>
        /// Overwrites NameB with a generated text, so manual edits to the name are lost whenever a
        /// driving selection changes.
        /// </summary>
        private void SetMaterialFileDescription()
        {
            var task = configurator.Resolve<IGetMaterialFileDescriptionTask>();

            NameB.Value = task.Do(OperationB.Value, EndMonthB.Value, FiscalYearB.Value, TypeB.Value);
        }

        #region Loading Methods

        /// <summary>
        /// Years are sorted newest first by end date, and the first is selected, which fires
        /// FiscalYearB.After. If the client has no years, the list is cleared and FiscalYearB keeps
        /// its previous value. This requires MaterialFile.ClientFk to have a value.
        /// </summary>
        private void GetClientsFiscalYears()
        {
            using (var db = configurator.Resolve<IFiscalYearDataFacade>())
            {
                var fiscalYearsList =
                    db.GetFiscalYearByClientId(MaterialFile.ClientFk.Value).OrderByDescending(x => x.EndDate).ToList();

                ClientsFiscalYearsB.Value.Clear();
                foreach (var fiscalYear in fiscalYearsList)
                {
                    ClientsFiscalYearsB.Value.Add(new ClientFiscalYear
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

        /// <summary>
        /// Loads only the client's operations that have no template and belong to the selected
        /// fiscal year. A null fiscal year leaves the list empty, which clears ClientsOperationsB.
        /// </summary>
        private void GetClientsOperations()
        {
            using (var db = configurator.Resolve<IBureauDbContext>())
            {
                var clientsOperationsList = new List<Bureau.Data.Entities.Impl.Operation>();
                if (FiscalYearB.Value != null)
                {
                    clientsOperationsList =
                        db.OperationBases.OfType<Bureau.Data.Entities.Impl.Operation>().Where(
                            x =>
                                x.ClientFk == MaterialFile.ClientFk && x.OperationTemplateFk == null &&
                                x.FiscalYearFk == FiscalYearB.Value.Id).ToList();
                }

                ClientsOperationsB.Value.Clear();
                foreach (var clientOperation in clientsOperationsList)
                {
                    // OperationType.Name is read while the context is still open, inside the using
                    // block.
                    ClientsOperationsB.Value.Add(new ClientOperation
                    {
                        Id = clientOperation.Id,
                        Name = clientOperation.OperationType.Name
                    });
                }
            }
        }

        #endregion Loading Methods

        #endregion Helper Methods

        #region ICanRequestClose Implementations

        /// <summary>
        /// Lock-free subscription: it reads the current delegate, builds the combined one and swaps
        /// it in with CompareExchange, retrying if another thread changed closeRequest in between.
        /// </summary>
        public event EventHandler CloseRequest
        {
            add
            {
                EventHandler handler;

                do
                {
                    handler = closeRequest;

                    EventHandler newHandler = (EventHandler)Delegate.Combine(handler, value);
                    if (System.Threading.Interlocked.CompareExchange(ref closeRequest, newHandler, handler) == handler)
                        break;
                }
                while (true);
            }

            // Same retry loop as add, using Delegate.Remove.
            remove
            {
                EventHandler handler;

                do
                {
                    handler = closeRequest;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(handler, value);
                    if (System.Threading.Interlocked.CompareExchange(ref closeRequest, newHandler, handler) == handler)
                        break;
                }
                while (true);
            }
        }

        /// <summary>
        /// Part of ICanRequestClose; this class only stores the value and does not read it.
        /// </summary>
        public Func<bool> CanBeClosed
        {
            get;
            set;
        }

        public Action PerformOnClose
        {
            get;
            set;
        }

        public object ReturnedOnClose
        {
            get;
            set;
        }

        #endregion ICanRequestClose Implementations
    }
}
