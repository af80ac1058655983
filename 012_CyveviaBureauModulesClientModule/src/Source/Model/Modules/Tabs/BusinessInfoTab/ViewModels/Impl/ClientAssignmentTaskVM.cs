/*
 * Edits which of a client's assignment tasks are submitted and which administrator is responsible
 * for each, for seven task kinds: six regular tasks plus one unsubscribe task. Each kind has four
 * bound values: the task record, a ticked flag, a chosen administrator and an enable flag. Init
 * loads the records through the admin facade and fills these values, and the constructor's After
 * hooks keep the unsubscribe choice and the regular rows apart, so that one administrator is not
 * left both unsubscribing and handling a ticked task. OK validates the rows, writes the flags and
 * administrators back onto the records, adds the new submitted ones through the facade, and then
 * raises CloseRequest. Init must run before OK, because saving reads the facade and the subject
 * that Init stores.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Impl
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;
    using static Cyvevia.Base.Services.DialogService.DialogProvider;
    using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
    using Cyvevia.Bureau.Base;
    using Cyvevia.Bureau.Base.Services.Impl;
    using Cyvevia.Bureau.Base.Services.SetupConfiguration;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;

    /// <summary>
    /// Dialog view model whose bound properties are created once in the constructor and are only
    /// replaced by callers through their public setters.
    /// </summary>
    public class ClientAssignmentTaskVM : ViewModelBase, IClientAssignmentTaskVM, IOkCancelCommands, ICanRequestClose
    {
        /// <summary>
        /// Creates every bound property and command, and resolves the database contexts and the
        /// admin chooser dialog.
        /// </summary>
        private readonly ISetupConfigurator configurator;
        /// <summary>
        /// Logged-in user id, used as the default responsible administrator and as the
        /// Created/Updated stamp.
        /// </summary>
        private readonly int adminId;
        /// <summary>
        /// Stays null until Init runs; the code that saves new rows depends on it.
        /// </summary>
        private IAdminDataFacade localAdminFacade;

        /// <summary>
        /// Only builds empty state; the real values come from Init.
        /// </summary>
        public ClientAssignmentTaskVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;

            // Each Create call goes through the basic configurator interface, so the injected
            // configurator must also implement IBasicSetupConfigurator.
            this.LoggedInAdminOfficeIdB = ((IBasicSetupConfigurator)this.configurator).Create<int>();
            this.LoggedInAdminIdB = ((IBasicSetupConfigurator)this.configurator).Create<int?>();
            // Reads .Value of the active office id, so an office must be active when the dialog is
            // built.
            this.LoggedInAdminOfficeIdB.Value = appServices.ActiveAdministratorOfficeId.Value;
            this.LoggedInAdminIdB.Value = appServices.ActiveAdministratorId;

            // Each administrator value starts as a new, empty Person rather than null, so the
            // After hooks and Validate see a non-null value until Init replaces it.
            this.SelectedAdministratorForVatCATTB = ((IBasicSetupConfigurator)this.configurator).Create<Person>();
            this.SelectedAdministratorForVatCATTB.Value = new Person();

            this.SelectedAdministratorForEmployeeFeeCATTB = ((IBasicSetupConfigurator)this.configurator).Create<Person>();
            this.SelectedAdministratorForEmployeeFeeCATTB.Value = new Person();

            this.SelectedAdministratorForIncomeTaxCATTB = ((IBasicSetupConfigurator)this.configurator).Create<Person>();
            this.SelectedAdministratorForIncomeTaxCATTB.Value = new Person();

            this.SelectedAdministratorForControlDataCATTB = ((IBasicSetupConfigurator)this.configurator).Create<Person>();
            this.SelectedAdministratorForControlDataCATTB.Value = new Person();

            this.SelectedAdministratorForExciseTaxCATTB = ((IBasicSetupConfigurator)this.configurator).Create<Person>();
            this.SelectedAdministratorForExciseTaxCATTB.Value = new Person();

            this.SelectedAdministratorForPeriodSummarieCATTB = ((IBasicSetupConfigurator)this.configurator).Create<Person>();
            this.SelectedAdministratorForPeriodSummarieCATTB.Value = new Person();

            this.SelectedAdministratorForUnSubscribeCATTB = ((IBasicSetupConfigurator)this.configurator).Create<Person>();
            this.SelectedAdministratorForUnSubscribeCATTB.Value = new Person();

            // Captured once, so later changes of user inside the app services do not affect this
            // dialog.
            this.adminId = appServices.LoggedInUserId;

            this.VatClientAssignmentTaskTypeB = ((IBasicSetupConfigurator)this.configurator).Create<ClientAssignmentTaskType>();
            this.EmployerFeeAndTaxDeductionsClientAssignmentTaskTypeB = ((IBasicSetupConfigurator)this.configurator).Create<ClientAssignmentTaskType>();
            this.IncomeTaxClientAssignmentTaskTypeB = ((IBasicSetupConfigurator)this.configurator).Create<ClientAssignmentTaskType>();
            this.ControlDataClientAssignmentTaskTypeB = ((IBasicSetupConfigurator)this.configurator).Create<ClientAssignmentTaskType>();
            this.ExciseTaxClientAssignmentTaskTypeB = ((IBasicSetupConfigurator)this.configurator).Create<ClientAssignmentTaskType>();
            this.PeriodSummarieClientAssignmentTaskTypeB = ((IBasicSetupConfigurator)this.configurator).Create<ClientAssignmentTaskType>();
            this.UnSubscribeClientAssignmentTaskTypeB = ((IBasicSetupConfigurator)this.configurator).Create<ClientAssignmentTaskType>();

            // Both commands are bound to private handlers; OK validates and saves, Cancel only
            // closes.
            this.OkCommand = ((IBasicSetupConfigurator)this.configurator).CreateCommand(this.OKCommandExecute);
            this.CancelCommand = ((IBasicSetupConfigurator)this.configurator).CreateCommand(this.CancelCommandExecute);

            this.IsSelectedVatB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsSelectedEmployeeFeeB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsSelectedIncomeTaxB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsSelectedControlDataB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsSelectedExciseTaxB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsSelectedPeriodSummarieB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsSelectedUnSubscribeB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();

            // The enable flags are written only from the matching ticked flag, so an administrator
            // picker is editable only while its task is ticked.
            this.IsEnableSelectedAdministratorForVatCATTB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsEnableSelectedAdministratorForEmployeeFeeCATTB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsEnableSelectedAdministratorForIncomeTaxCATTB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsEnableSelectedAdministratorForControlDataCATTB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsEnableSelectedAdministratorForExciseTaxCATTB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsEnableSelectedAdministratorForPeriodSummarieCATTB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();
            this.IsEnableSelectedAdministratorForUnSubscribeCATTB = ((IBasicSetupConfigurator)this.configurator).Create<bool>();

            // The hooks are wired after every property exists, so none of them can run against a
            // property that is still null during construction.
            this.IsSelectedVatB.After = o =>
            {
                AfterIsSelectedVat();
            };

            this.IsSelectedEmployeeFeeB.After = o =>
            {
                AfterIsSelectedEmployeeFee();
            };

            this.IsSelectedIncomeTaxB.After = o =>
            {
                AfterIsSelectedIncomeTax();
            };

            this.IsSelectedControlDataB.After = o =>
            {
                AfterIsSelectedControlData();
            };

            this.IsSelectedExciseTaxB.After = o =>
            {
                AfterIsSelectedExciseTax();
            };

            this.IsSelectedPeriodSummarieB.After = o =>
            {
                AfterIsSelectedPeriodSummarie();
            };

            this.IsSelectedUnSubscribeB.After = o =>
            {
                AfterIsSelectedUnSubscribe();
            };

            // Choosing an administrator for a ticked regular task clears the unsubscribe tick when
            // that administrator is also the unsubscribe administrator; the same holds for the
            // next five rows.
            this.SelectedAdministratorForVatCATTB.After = o =>
            {
                CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedVatB.Value, this.SelectedAdministratorForVatCATTB.Value);
            };

            this.SelectedAdministratorForEmployeeFeeCATTB.After = o =>
            {
                CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedEmployeeFeeB.Value, this.SelectedAdministratorForEmployeeFeeCATTB.Value);
            };

            this.SelectedAdministratorForIncomeTaxCATTB.After = o =>
            {
                CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedIncomeTaxB.Value, this.SelectedAdministratorForIncomeTaxCATTB.Value);
            };

            this.SelectedAdministratorForControlDataCATTB.After = o =>
            {
                CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedControlDataB.Value, this.SelectedAdministratorForControlDataCATTB.Value);
            };

            this.SelectedAdministratorForExciseTaxCATTB.After = o =>
            {
                CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedExciseTaxB.Value, this.SelectedAdministratorForExciseTaxCATTB.Value);
            };

            this.SelectedAdministratorForPeriodSummarieCATTB.After = o =>
            {
                CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedPeriodSummarieB.Value, this.SelectedAdministratorForPeriodSummarieCATTB.Value);
            };

            // Changing the unsubscribe administrator goes the other way and unticks the regular
            // rows held by the new administrator.
            this.SelectedAdministratorForUnSubscribeCATTB.After = o =>
            {
                AfterSelectedAdminForUnSubcribe();
            };
        }

        /// <summary>
        /// Acts only while unsubscribe is ticked. For example, unsubscribe is ticked and the user
        /// picks administrator 12: every ticked regular row whose administrator Id is 12 is
        /// unticked.
        /// </summary>
        private void AfterSelectedAdminForUnSubcribe()
        {
            if (this.SelectedAdministratorForUnSubscribeCATTB.Value != null && this.IsSelectedUnSubscribeB.Value)
            {
                this.UnsubscribeSelectedAdminCATTs(this.SelectedAdministratorForUnSubscribeCATTB.Value.Id);
            }
        }

        /// <summary>
        /// Runs the cross check first, then mirrors the tick into the enable flag; the five methods
        /// below follow the same pattern for their own rows.
        /// </summary>
        private void AfterIsSelectedVat()
        {
            CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedVatB.Value, this.SelectedAdministratorForVatCATTB.Value);
            this.IsEnableSelectedAdministratorForVatCATTB.Value = this.IsSelectedVatB.Value;
        }

        private void AfterIsSelectedEmployeeFee()
        {
            CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedEmployeeFeeB.Value, this.SelectedAdministratorForEmployeeFeeCATTB.Value);
            this.IsEnableSelectedAdministratorForEmployeeFeeCATTB.Value = this.IsSelectedEmployeeFeeB.Value;
        }

        private void AfterIsSelectedIncomeTax()
        {
            CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedIncomeTaxB.Value, this.SelectedAdministratorForIncomeTaxCATTB.Value);
            this.IsEnableSelectedAdministratorForIncomeTaxCATTB.Value = this.IsSelectedIncomeTaxB.Value;
        }

        private void AfterIsSelectedControlData()
        {
            CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedControlDataB.Value, this.SelectedAdministratorForControlDataCATTB.Value);
            this.IsEnableSelectedAdministratorForControlDataCATTB.Value = this.IsSelectedControlDataB.Value;
        }

        private void AfterIsSelectedExciseTax()
        {
            CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedExciseTaxB.Value, this.SelectedAdministratorForExciseTaxCATTB.Value);
            this.IsEnableSelectedAdministratorForExciseTaxCATTB.Value = this.IsSelectedExciseTaxB.Value;
        }

        private void AfterIsSelectedPeriodSummarie()
        {
            CheckIfUnscribeIsSelectedByAdmin(this.IsSelectedPeriodSummarieB.Value, this.SelectedAdministratorForPeriodSummarieCATTB.Value);
            this.IsEnableSelectedAdministratorForPeriodSummarieCATTB.Value = this.IsSelectedPeriodSummarieB.Value;
        }

        /// <summary>
        /// Unlike the regular rows, ticking unsubscribe may untick other rows or open the
        /// administrator chooser before the picker is enabled.
        /// </summary>
        private void AfterIsSelectedUnSubscribe()
        {
            this.UnSubscribeClientAssignmentTask();
            this.IsEnableSelectedAdministratorForUnSubscribeCATTB.Value = this.IsSelectedUnSubscribeB.Value;
        }

        /// <summary>
        /// Clears the unsubscribe tick when the given regular row is ticked and its administrator
        /// Id equals the unsubscribe administrator's Id.
        /// </summary>
        private void CheckIfUnscribeIsSelectedByAdmin(bool isSelected, Person selectedAdmin)
        {
            // The null checks on the bound properties themselves keep this safe to call even if a
            // property has not been created.
            if (this.IsSelectedUnSubscribeB != null && this.SelectedAdministratorForUnSubscribeCATTB != null && this.IsSelectedUnSubscribeB.Value && this.SelectedAdministratorForUnSubscribeCATTB.Value != null)
            {
                // An unticked row, or one with no administrator, never clears unsubscribe. Setting
                // the tick to false fires its own hook, which reaches
                // UnSubscribeClientAssignmentTask with a false tick and does nothing there.
                if (isSelected && selectedAdmin != null && selectedAdmin.Id == this.SelectedAdministratorForUnSubscribeCATTB.Value.Id)
                {
                    this.IsSelectedUnSubscribeB.Value = false;
                }
            }
        }

        public IBoundProperty<ClientAssignmentTaskType> VatClientAssignmentTaskTypeB { get; set; }

        public IBoundProperty<ClientAssignmentTaskType> EmployerFeeAndTaxDeductionsClientAssignmentTaskTypeB { get; set; }

        public IBoundProperty<ClientAssignmentTaskType> IncomeTaxClientAssignmentTaskTypeB { get; set; }

        public IBoundProperty<ClientAssignmentTaskType> ControlDataClientAssignmentTaskTypeB { get; set; }

        public IBoundProperty<ClientAssignmentTaskType> ExciseTaxClientAssignmentTaskTypeB { get; set; }

        public IBoundProperty<ClientAssignmentTaskType> PeriodSummarieClientAssignmentTaskTypeB { get; set; }

        public IBoundProperty<ClientAssignmentTaskType> UnSubscribeClientAssignmentTaskTypeB { get; set; }

        /// <summary>
        /// Unsubscribe tick; ticking it can untick regular rows through
        /// UnSubscribeClientAssignmentTask.
        /// </summary>
        public IBoundProperty<bool> IsSelectedUnSubscribeB { get; set; }

        public IBoundProperty<bool> IsSelectedVatB { get; set; }

        public IBoundProperty<bool> IsSelectedEmployeeFeeB { get; set; }

        public IBoundProperty<bool> IsSelectedIncomeTaxB { get; set; }

        public IBoundProperty<bool> IsSelectedControlDataB { get; set; }

        public IBoundProperty<bool> IsSelectedExciseTaxB { get; set; }

        public IBoundProperty<bool> IsSelectedPeriodSummarieB { get; set; }

        /// <summary>
        /// The value is null when SetAdmin finds no administrator with the stored id; Validate
        /// rejects a ticked row in that state.
        /// </summary>
        public IBoundProperty<Person> SelectedAdministratorForVatCATTB { get; set; }

        public IBoundProperty<Person> SelectedAdministratorForEmployeeFeeCATTB { get; set; }

        public IBoundProperty<Person> SelectedAdministratorForIncomeTaxCATTB { get; set; }

        public IBoundProperty<Person> SelectedAdministratorForControlDataCATTB { get; set; }

        public IBoundProperty<Person> SelectedAdministratorForExciseTaxCATTB { get; set; }

        public IBoundProperty<Person> SelectedAdministratorForPeriodSummarieCATTB { get; set; }

        public IBoundProperty<Person> SelectedAdministratorForUnSubscribeCATTB { get; set; }

        /// <summary>
        /// Bound to the picker's enabled state and written only by the AfterIsSelected methods.
        /// </summary>
        public IBoundProperty<bool> IsEnableSelectedAdministratorForVatCATTB { get; set; }

        public IBoundProperty<bool> IsEnableSelectedAdministratorForEmployeeFeeCATTB { get; set; }

        public IBoundProperty<bool> IsEnableSelectedAdministratorForIncomeTaxCATTB { get; set; }

        public IBoundProperty<bool> IsEnableSelectedAdministratorForControlDataCATTB { get; set; }

        public IBoundProperty<bool> IsEnableSelectedAdministratorForExciseTaxCATTB { get; set; }

        public IBoundProperty<bool> IsEnableSelectedAdministratorForPeriodSummarieCATTB { get; set; }

        public IBoundProperty<bool> IsEnableSelectedAdministratorForUnSubscribeCATTB { get; set; }

        /// <summary>
        /// Filled from the app services in the constructor and not read again in this class.
        /// </summary>
        public IBoundProperty<int?> LoggedInAdminIdB { get; set; }

        public IBoundProperty<int> LoggedInAdminOfficeIdB { get; set; }

        public Person Subject { get; set; }

        /// <summary>
        /// Set to true only after validation passes; Cancel leaves it at its default.
        /// </summary>
        public bool OkClicked { get; set; }

        public ICommand OkCommand { get; set; }

        public ICommand CancelCommand { get; set; }

        /// <summary>
        /// Raised by CloseDialog for the host that shows this view model.
        /// </summary>
        public event EventHandler CloseRequest;

        public Func<bool> CanBeClosed { get; set; }

        public Action PerformOnClose { get; set; }

        public object ReturnedOnClose { get; set; }

        /// <summary>
        /// Invalid input returns without closing, so the dialog stays open with the user's choices
        /// intact.
        /// </summary>
        public void OKCommandExecute()
        {
            // Fails when any ticked row, including unsubscribe, has no administrator.
            bool detailsIsValid = this.Validate();
            if (!detailsIsValid)
                return;

            this.OkClicked = true;

            // Updates the records in place before the close event fires, so a listener sees the
            // final values.
            this.UpdateAssignmentTask();

            this.CloseDialog();
        }

        /// <summary>
        /// Clears the return value and closes; no record is touched here.
        /// </summary>
        private void CancelCommandExecute()
        {
            this.ReturnedOnClose = null;
            this.CloseDialog();
        }

        /// <summary>
        /// Raising the event does nothing when nothing is subscribed.
        /// </summary>
        private void CloseDialog()
        {
            if (this.CloseRequest != null)
                this.CloseRequest(this, new EventArgs());
        }

        /// <summary>
        /// Decides which regular rows to untick when unsubscribe becomes ticked. When all ticked
        /// rows share one administrator this happens directly; when they have several
        /// administrators the user picks which ones in a chooser.
        /// </summary>
        private void UnSubscribeClientAssignmentTask()
        {
            // An unsubscribe row that is already submitted skips all of this, so loading a
            // submitted unsubscribe in Init neither unticks rows nor opens the chooser.
            if (IsSelectedUnSubscribeB.Value && !UnSubscribeClientAssignmentTaskTypeB.Value.IsSubmit)
            {
                List<int> adminIds = new List<int>();
                // Returns true when no regular row is ticked, or when every ticked row has the
                // same administrator, and fills adminIds with the administrator of each ticked
                // row.
                bool uncheck = this.CheckIfUncheckAll(out adminIds);

                // Only the unsubscribe administrator is used here. For example, VAT and income tax
                // are both ticked for administrator 5 and the unsubscribe administrator is 5: both
                // rows are unticked. If the unsubscribe administrator were 9, neither row would
                // change.
                if (uncheck)
                {
                    if (SelectedAdministratorForUnSubscribeCATTB.Value != null)
                    {
                        UnsubscribeSelectedAdminCATTs(this.SelectedAdministratorForUnSubscribeCATTB.Value.Id);
                    }

                    return;
                }
                else
                {
                    // A new chooser is resolved from the configurator on each call.
                    var selectedAdmin = configurator.Resolve<ISelectedAdminVM>();
                    // adminIds can repeat an Id, once for each ticked row with that administrator.
                    selectedAdmin.ShowDialog(adminIds);
                    if (selectedAdmin.OkClicked)
                    {
                        // Every ticked row held by any chosen administrator is unticked.
                        List<int> sAdminIds = selectedAdmin.SelectedAdministrators;
                        foreach (var s in sAdminIds)
                        {
                            UnsubscribeSelectedAdminCATTs(s);
                        }

                        // The first chosen Id becomes the unsubscribe administrator. Because it is
                        // looked up again through SetAdmin, its After hook runs the unticking once
                        // more for that Id, which finds no ticked row left to change.
                        if (sAdminIds.Any())
                        {
                            this.SelectedAdministratorForUnSubscribeCATTB.Value = this.SetAdmin(sAdminIds.First());
                        }
                    }
                    else
                    {
                        // On cancel this writes back the stored IsSubmit, which is false in this
                        // branch, so the unsubscribe tick is undone.
                        this.IsSelectedUnSubscribeB.Value = this.UnSubscribeClientAssignmentTaskTypeB.Value.IsSubmit;
                    }
                }
            }
        }

        /// <summary>
        /// Unticks each of the six regular rows that is ticked and held by the given administrator
        /// Id. Rows with a null administrator are skipped, and unsubscribe itself is never touched.
        /// </summary>
        private void UnsubscribeSelectedAdminCATTs(int adminIdToUncheck)
        {
            if (this.SelectedAdministratorForVatCATTB.Value != null && this.IsSelectedVatB.Value && this.SelectedAdministratorForVatCATTB.Value.Id == adminIdToUncheck)
            {
                this.IsSelectedVatB.Value = false;
            }

            if (this.SelectedAdministratorForEmployeeFeeCATTB.Value != null && this.IsSelectedEmployeeFeeB.Value && this.SelectedAdministratorForEmployeeFeeCATTB.Value.Id == adminIdToUncheck)
            {
                this.IsSelectedEmployeeFeeB.Value = false;
            }

            if (this.SelectedAdministratorForIncomeTaxCATTB.Value != null && this.IsSelectedIncomeTaxB.Value && this.SelectedAdministratorForIncomeTaxCATTB.Value.Id == adminIdToUncheck)
            {
                this.IsSelectedIncomeTaxB.Value = false;
            }

            if (this.SelectedAdministratorForControlDataCATTB.Value != null && this.IsSelectedControlDataB.Value && this.SelectedAdministratorForControlDataCATTB.Value.Id == adminIdToUncheck)
            {
                this.IsSelectedControlDataB.Value = false;
            }

            if (this.SelectedAdministratorForExciseTaxCATTB.Value != null && this.IsSelectedExciseTaxB.Value && this.SelectedAdministratorForExciseTaxCATTB.Value.Id == adminIdToUncheck)
            {
                this.IsSelectedExciseTaxB.Value = false;
            }

            if (this.SelectedAdministratorForPeriodSummarieCATTB.Value != null && this.IsSelectedPeriodSummarieB.Value && this.SelectedAdministratorForPeriodSummarieCATTB.Value.Id == adminIdToUncheck)
            {
                this.IsSelectedPeriodSummarieB.Value = false;
            }
        }

        /// <summary>
        /// Reads only the six regular rows; unticked rows and rows without an administrator add
        /// nothing to the list.
        /// </summary>
        private bool CheckIfUncheckAll(out List<int> selectedAdminIds)
        {
            bool uncheck = false;
            selectedAdminIds = new List<int>();

            if (this.IsSelectedVatB.Value && this.SelectedAdministratorForVatCATTB.Value != null)
            {
                selectedAdminIds.Add(this.SelectedAdministratorForVatCATTB.Value.Id);
            }

            if (this.IsSelectedEmployeeFeeB.Value && this.SelectedAdministratorForEmployeeFeeCATTB.Value != null)
            {
                selectedAdminIds.Add(this.SelectedAdministratorForEmployeeFeeCATTB.Value.Id);
            }

            if (this.IsSelectedIncomeTaxB.Value && this.SelectedAdministratorForIncomeTaxCATTB.Value != null)
            {
                selectedAdminIds.Add(this.SelectedAdministratorForIncomeTaxCATTB.Value.Id);
            }

            if (this.IsSelectedControlDataB.Value && this.SelectedAdministratorForControlDataCATTB.Value != null)
            {
                selectedAdminIds.Add(this.SelectedAdministratorForControlDataCATTB.Value.Id);
            }

            if (this.IsSelectedExciseTaxB.Value && this.SelectedAdministratorForExciseTaxCATTB.Value != null)
            {
                selectedAdminIds.Add(this.SelectedAdministratorForExciseTaxCATTB.Value.Id);
            }

            if (this.IsSelectedPeriodSummarieB.Value && this.SelectedAdministratorForPeriodSummarieCATTB.Value != null)
            {
                selectedAdminIds.Add(this.SelectedAdministratorForPeriodSummarieCATTB.Value.Id);
            }

            // Example: the ids [3, 3, 3] give true and [3, 7] give false.
            if (selectedAdminIds.Any())
            {
                int adminidToCheck = selectedAdminIds.First();
                uncheck = selectedAdminIds.All(i => i == adminidToCheck);
            }
            else
            {
                // With no ticked row there is nothing to choose between, so the caller takes the
                // direct path.
                uncheck = true;
            }

            return uncheck;
        }

        /// <summary>
        /// Checks all seven rows and returns at the first ticked row whose administrator is null;
        /// unticked rows may have no administrator.
        /// </summary>
        private bool Validate()
        {
            if (IsSelectedVatB.Value && this.SelectedAdministratorForVatCATTB.Value == null) return false;
            if (IsSelectedEmployeeFeeB.Value && this.SelectedAdministratorForEmployeeFeeCATTB.Value == null) return false;
            if (IsSelectedIncomeTaxB.Value && this.SelectedAdministratorForIncomeTaxCATTB.Value == null) return false;
            if (IsSelectedControlDataB.Value && this.SelectedAdministratorForControlDataCATTB.Value == null) return false;
            if (IsSelectedExciseTaxB.Value && this.SelectedAdministratorForExciseTaxCATTB.Value == null) return false;
            if (IsSelectedPeriodSummarieB.Value && this.SelectedAdministratorForPeriodSummarieCATTB.Value == null) return false;
            if (IsSelectedUnSubscribeB.Value && this.SelectedAdministratorForUnSubscribeCATTB.Value == null) return false;

            return true;
        }

        /// <summary>
        /// Not created in the constructor, so it holds whatever a caller assigns.
        /// </summary>
        public IBoundProperty<bool> IsUnSubscribeClientAssignmentTaskB { get; set; }

        /// <summary>
        /// Loads the client's stored task records and sets every bound value from them. Each task
        /// kind gets either its stored record or a new unsaved one.
        /// </summary>
        public void Init(Person subject, IAdminDataFacade adminFacade)
        {
            try
            {
                this.localAdminFacade = adminFacade;
                this.Subject = subject;
                // The facade is kept for later saves. Each kind is matched with SingleOrDefault,
                // so two stored records of the same kind make Init throw.
                var clientAssignmentTaskTypes = localAdminFacade.GetAssigmentTaskTypesForClient(subject.Id).ToList<ClientAssignmentTaskType>();
                // The list holds the same objects that the bound properties point to, so edits
                // made through the properties are visible in it.
                orginalClientAssignmentTaskTypeList = clientAssignmentTaskTypes;

                // A kind with no stored record gets a new record with no Id and no AppliedOn,
                // which UpdateClientAssignmentTask later treats as new.
                this.VatClientAssignmentTaskTypeB.Value = clientAssignmentTaskTypes.SingleOrDefault(x => x.AssignmentTaskTypeFk == (int)ClientAssignmentTaskTypesEnum.Moms) ?? InitClientAssignmentTask((int)ClientAssignmentTaskTypesEnum.Moms);
                this.EmployerFeeAndTaxDeductionsClientAssignmentTaskTypeB.Value = clientAssignmentTaskTypes.SingleOrDefault(x => x.AssignmentTaskTypeFk == (int)ClientAssignmentTaskTypesEnum.ArbetsgivareavgifterOchSkatteavdrag) ?? InitClientAssignmentTask((int)ClientAssignmentTaskTypesEnum.ArbetsgivareavgifterOchSkatteavdrag);
                this.IncomeTaxClientAssignmentTaskTypeB.Value = clientAssignmentTaskTypes.SingleOrDefault(x => x.AssignmentTaskTypeFk == (int)ClientAssignmentTaskTypesEnum.Inkomstskatt) ?? InitClientAssignmentTask((int)ClientAssignmentTaskTypesEnum.Inkomstskatt);
                this.ControlDataClientAssignmentTaskTypeB.Value = clientAssignmentTaskTypes.SingleOrDefault(x => x.AssignmentTaskTypeFk == (int)ClientAssignmentTaskTypesEnum.Kontrolluppgifter) ?? InitClientAssignmentTask((int)ClientAssignmentTaskTypesEnum.Kontrolluppgifter);
                this.ExciseTaxClientAssignmentTaskTypeB.Value = clientAssignmentTaskTypes.SingleOrDefault(x => x.AssignmentTaskTypeFk == (int)ClientAssignmentTaskTypesEnum.Punktskatt) ?? InitClientAssignmentTask((int)ClientAssignmentTaskTypesEnum.Punktskatt);
                this.PeriodSummarieClientAssignmentTaskTypeB.Value = clientAssignmentTaskTypes.SingleOrDefault(x => x.AssignmentTaskTypeFk == (int)ClientAssignmentTaskTypesEnum.Periodsammanstallning) ?? InitClientAssignmentTask((int)ClientAssignmentTaskTypesEnum.Periodsammanstallning);
                this.UnSubscribeClientAssignmentTaskTypeB.Value = clientAssignmentTaskTypes.SingleOrDefault(x => x.AssignmentTaskTypeFk == (int)ClientAssignmentTaskTypesEnum.Avregistrera) ?? InitClientAssignmentTask((int)ClientAssignmentTaskTypesEnum.Avregistrera);

                // With no stored responsible administrator, the logged-in user is shown. Each
                // administrator is set before its tick, so the administrator hook sees the earlier
                // tick.
                this.SelectedAdministratorForVatCATTB.Value = this.SetAdmin(this.VatClientAssignmentTaskTypeB.Value.ResponsibleAdminFk ?? adminId);
                this.IsSelectedVatB.Value = this.VatClientAssignmentTaskTypeB.Value.IsSubmit;


                this.SelectedAdministratorForEmployeeFeeCATTB.Value = this.SetAdmin(this.EmployerFeeAndTaxDeductionsClientAssignmentTaskTypeB.Value.ResponsibleAdminFk ?? adminId);
                this.IsSelectedEmployeeFeeB.Value = this.EmployerFeeAndTaxDeductionsClientAssignmentTaskTypeB.Value.IsSubmit;

                this.SelectedAdministratorForIncomeTaxCATTB.Value = this.SetAdmin(this.IncomeTaxClientAssignmentTaskTypeB.Value.ResponsibleAdminFk ?? adminId);
                this.IsSelectedIncomeTaxB.Value = this.IncomeTaxClientAssignmentTaskTypeB.Value.IsSubmit;

                this.SelectedAdministratorForControlDataCATTB.Value = this.SetAdmin(this.ControlDataClientAssignmentTaskTypeB.Value.ResponsibleAdminFk ?? adminId);
                this.IsSelectedControlDataB.Value = this.ControlDataClientAssignmentTaskTypeB.Value.IsSubmit;

                this.SelectedAdministratorForExciseTaxCATTB.Value = this.SetAdmin(this.ExciseTaxClientAssignmentTaskTypeB.Value.ResponsibleAdminFk ?? adminId);
                this.IsSelectedExciseTaxB.Value = this.ExciseTaxClientAssignmentTaskTypeB.Value.IsSubmit;

                this.SelectedAdministratorForPeriodSummarieCATTB.Value = this.SetAdmin(this.PeriodSummarieClientAssignmentTaskTypeB.Value.ResponsibleAdminFk ?? adminId);
                this.IsSelectedPeriodSummarieB.Value = this.PeriodSummarieClientAssignmentTaskTypeB.Value.IsSubmit;

                // Unsubscribe is loaded last, after every regular row holds its stored values.
                this.SelectedAdministratorForUnSubscribeCATTB.Value = this.SetAdmin(this.UnSubscribeClientAssignmentTaskTypeB.Value.ResponsibleAdminFk ?? adminId);
                this.IsSelectedUnSubscribeB.Value = this.UnSubscribeClientAssignmentTaskTypeB.Value.IsSubmit;

                // The records were replaced inside existing properties, so their bindings are
                // refreshed.
                this.RefreshUI();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The parameter hides the adminId field. A new context is resolved and disposed on each
        /// call, and the result is null when no administrator has the given Id.
        /// </summary>
        private Person SetAdmin(int adminId)
        {
            using (var ctx = configurator.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                return ctx.Administrators.FirstOrDefault(x => x.Id == adminId);
            }
        }

        /// <summary>
        /// Refreshes only the seven record properties; the tick and administrator properties are
        /// set directly.
        /// </summary>
        private void RefreshUI()
        {
            this.VatClientAssignmentTaskTypeB.RefreshAllBindings();
            this.EmployerFeeAndTaxDeductionsClientAssignmentTaskTypeB.RefreshAllBindings();
            this.IncomeTaxClientAssignmentTaskTypeB.RefreshAllBindings();
            this.ControlDataClientAssignmentTaskTypeB.RefreshAllBindings();
            this.ExciseTaxClientAssignmentTaskTypeB.RefreshAllBindings();
            this.PeriodSummarieClientAssignmentTaskTypeB.RefreshAllBindings();
            this.UnSubscribeClientAssignmentTaskTypeB.RefreshAllBindings();
        }

        /// <summary>
        /// The Id is left at its default, which IsChanged and UpdateClientAssignmentTask take to
        /// mean a record that is not yet stored.
        /// </summary>
        private ClientAssignmentTaskType InitClientAssignmentTask(int assignmentTaskTypeId)
        {
            return new ClientAssignmentTaskType()
            {
                AppliedOn = null,
                AssignmentTaskTypeFk = assignmentTaskTypeId
            };
        }

        /// <summary>
        /// Compares a record with its database row in a new context. Only a change of IsSubmit
        /// counts, or a change of administrator while the record is submitted.
        /// </summary>
        private bool IsChanged(ClientAssignmentTaskType clientAssignmentTaskType)
        {
            // A record with no stored Id counts as changed without a query.
            if (clientAssignmentTaskType.Id <= 0)
            {
                return true;
            }

            using (var ctx = configurator.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                var dbEntity = ctx.ClientAssignmentTaskTypes.SingleOrDefault(x => x.Id == clientAssignmentTaskType.Id);
                // A positive Id with no matching database row counts as unchanged.
                if (dbEntity == null)
                {
                    return false;
                }

                if (clientAssignmentTaskType.IsSubmit != dbEntity.IsSubmit)
                {
                    return true;
                }

                // On an unsubmitted record, a different administrator alone does not count as a
                // change.
                if (clientAssignmentTaskType.IsSubmit && clientAssignmentTaskType.ResponsibleAdminFk != dbEntity.ResponsibleAdminFk)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Applies the seven rows in a fixed order. Exceptions pass through unchanged, and rows
        /// updated before the failure keep their new values.
        /// </summary>
        private void UpdateAssignmentTask()
        {
            try
            {
                this.UpdateClientAssignmentTask(this.VatClientAssignmentTaskTypeB.Value, this.SelectedAdministratorForVatCATTB.Value, this.IsSelectedVatB.Value);
                this.UpdateClientAssignmentTask(this.EmployerFeeAndTaxDeductionsClientAssignmentTaskTypeB.Value, this.SelectedAdministratorForEmployeeFeeCATTB.Value, this.IsSelectedEmployeeFeeB.Value);
                this.UpdateClientAssignmentTask(this.IncomeTaxClientAssignmentTaskTypeB.Value, this.SelectedAdministratorForIncomeTaxCATTB.Value, this.IsSelectedIncomeTaxB.Value);
                this.UpdateClientAssignmentTask(this.ControlDataClientAssignmentTaskTypeB.Value, this.SelectedAdministratorForControlDataCATTB.Value, this.IsSelectedControlDataB.Value);
                this.UpdateClientAssignmentTask(this.ExciseTaxClientAssignmentTaskTypeB.Value, this.SelectedAdministratorForExciseTaxCATTB.Value, this.IsSelectedExciseTaxB.Value);
                this.UpdateClientAssignmentTask(this.PeriodSummarieClientAssignmentTaskTypeB.Value, this.SelectedAdministratorForPeriodSummarieCATTB.Value, this.IsSelectedPeriodSummarieB.Value);
                this.UpdateClientAssignmentTask(this.UnSubscribeClientAssignmentTaskTypeB.Value, this.SelectedAdministratorForUnSubscribeCATTB.Value, this.IsSelectedUnSubscribeB.Value);

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the tick and administrator onto one record. For a ticked row the administrator
        /// becomes the chosen one; Validate has ensured it is not null. For an unticked row that
        /// was never applied the administrator is cleared, and for an unticked row that was applied
        /// it is kept.
        /// </summary>
        private void UpdateClientAssignmentTask(ClientAssignmentTaskType clientAssignmentTaskType, Person selectedAdmin, bool isSelected)
        {
            if (clientAssignmentTaskType.AppliedOn == null && !isSelected)
            {
                clientAssignmentTaskType.ResponsibleAdminFk = null;
            }
            else if (clientAssignmentTaskType.AppliedOn != null && isSelected)
            {
                // Ticked and already applied: the chosen administrator replaces the stored one.
                clientAssignmentTaskType.ResponsibleAdminFk = selectedAdmin.Id;
            }
            else if (clientAssignmentTaskType.AppliedOn == null)
            {
                // Not applied: only a ticked row gets an administrator; the unticked case was
                // handled above.
                if (isSelected)
                {
                    clientAssignmentTaskType.ResponsibleAdminFk = selectedAdmin.Id;
                }
            }


            // IsSubmit is set after the administrator, so IsChanged below compares the final
            // values.
            clientAssignmentTaskType.IsSubmit = isSelected;

            // Only new records that are submitted are added; a new unticked record is never handed
            // to the facade.
            if (clientAssignmentTaskType.Id <= 0 && clientAssignmentTaskType.IsSubmit)
            {
                AddNewAssignmentTaskToClient(clientAssignmentTaskType);
            }
            else if (IsChanged(clientAssignmentTaskType))
            {
                // Repeats the clearing of the administrator for records that are unsubmitted and
                // not applied.
                if (!clientAssignmentTaskType.IsSubmit && clientAssignmentTaskType.AppliedOn == null)
                {
                    clientAssignmentTaskType.ResponsibleAdminFk = null;
                }

                // Only the update stamps are set here on the record object. Example: a stored row
                // that was applied, submitted and held by administrator 7 is unticked; it keeps
                // administrator 7, IsSubmit changes, and it gets the current user and time.
                clientAssignmentTaskType.UpdatedBy = adminId;
                clientAssignmentTaskType.UpdatedOn = DateTime.Now;
            }
        }

        /// <summary>
        /// When the record has both an administrator and an applied date, clears AppliedOn on every
        /// record loaded by Init for this client with the same administrator. It then clears this
        /// record's AppliedOn and administrator.
        /// </summary>
        private void RemoveClientAssignmentTask(ClientAssignmentTaskType clientAssignmentTaskType)
        {
            if (clientAssignmentTaskType.ResponsibleAdminFk != null && clientAssignmentTaskType.AppliedOn != null)
            {
                // Reads the list stored by Init and the current Subject, so Init must have run
                // first.
                IEnumerable<ClientAssignmentTaskType> clientAssignmentTaskTypes = orginalClientAssignmentTaskTypeList.Where(x => x.ResponsibleAdminFk == clientAssignmentTaskType.ResponsibleAdminFk && x.ClientFk == Subject.Id && x.AppliedOn != null);
                foreach (var cats in clientAssignmentTaskTypes)
                {
                    cats.AppliedOn = null;
                }
            }

            clientAssignmentTaskType.AppliedOn = null;
            clientAssignmentTaskType.ResponsibleAdminFk = null;
        }

        /// <summary>
        /// Filled by Init with the client's stored records; RemoveClientAssignmentTask reads it.
        /// </summary>
        private List<ClientAssignmentTaskType> orginalClientAssignmentTaskTypeList = new List<ClientAssignmentTaskType>();

        /// <summary>
        /// Fills the owner and the audit fields, then adds the record through the facade.
        /// </summary>
        private void AddNewAssignmentTaskToClient(ClientAssignmentTaskType clientAssignmentTaskType)
        {
            clientAssignmentTaskType.ClientFk = Subject.Id;
            clientAssignmentTaskType.CreatedBy = adminId;
            clientAssignmentTaskType.CreatedOn = DateTime.Now;
            clientAssignmentTaskType.UpdatedBy = adminId;
            clientAssignmentTaskType.UpdatedOn = DateTime.Now;

            // The record is added only when the facade reports that the client has no record of
            // this kind, which avoids two records of one kind that Init's SingleOrDefault would
            // reject.
            if (!localAdminFacade.HasClientHaveAssigmentTaskType(Subject.Id, (int)clientAssignmentTaskType.AssignmentTaskTypeFk))
            {
                localAdminFacade.AddClientAssigmentTaskType(clientAssignmentTaskType);
            }

        }
    }
}
