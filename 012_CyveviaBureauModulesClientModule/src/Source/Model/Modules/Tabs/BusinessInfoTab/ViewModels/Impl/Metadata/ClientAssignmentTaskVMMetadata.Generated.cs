/*
 * Collects, as string constants, the names used for the client assignment task view model. For
 * each name meant as a binding target, a getter wraps the same string in a WPF PropertyPath. Seven
 * categories (VAT, employee fee, income tax, control data, excise tax, period summaries and
 * unsubscribe) each get an After name, a task-type name, an IsSelected name, a
 * selected-administrator name and an IsEnable name. The class holds no state. Each path getter
 * allocates a new PropertyPath per call, and the constants are compiled into every caller.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.BusinessInfoTab.ViewModels.Impl.Metadata
{
    using System.Windows;
    using System.Windows.Markup;

    public static class ClientAssignmentTaskVMMetadata
    {

        /// <summary>
        /// Name-only constants like this one have no path getter. C# const values are copied into
        /// callers at build time, so changing one requires rebuilding every assembly that uses it.
        /// </summary>
        public const string configurator = "configurator";

        public const string adminId = "adminId";

        /// <summary>
        /// The value must stay letter for letter identical to the name it stands for, because
        /// lookups by string are case- and spelling-sensitive.
        /// </summary>
        public const string orginalClientAssignmentTaskTypeList = "orginalClientAssignmentTaskTypeList";

        public const string localAdminFacade = "localAdminFacade";

        /// <summary>
        /// Written as AfterSelectedAdminForUnSubcribe, this name follows the administrator pattern
        /// rather than the IsSelected pattern of the seven After names that follow.
        /// </summary>
        public const string AfterSelectedAdminForUnSubcribe = "AfterSelectedAdminForUnSubcribe";

        /// <summary>
        /// There is one After name per category, in the order VAT, employee fee, income tax,
        /// control data, excise tax, period summaries, unsubscribe. The same order repeats in the
        /// task-type, administrator and IsEnable groups, while the IsSelected group starts with
        /// unsubscribe.
        /// </summary>
        public const string AfterIsSelectedVat = "AfterIsSelectedVat";

        public const string AfterIsSelectedEmployeeFee = "AfterIsSelectedEmployeeFee";

        public const string AfterIsSelectedIncomeTax = "AfterIsSelectedIncomeTax";

        public const string AfterIsSelectedControlData = "AfterIsSelectedControlData";

        public const string AfterIsSelectedExciseTax = "AfterIsSelectedExciseTax";

        public const string AfterIsSelectedPeriodSummarie = "AfterIsSelectedPeriodSummarie";

        public const string AfterIsSelectedUnSubscribe = "AfterIsSelectedUnSubscribe";

        /// <summary>
        /// Like the lower-case entries at the top, this one has no path getter, so it serves only
        /// where a plain name string is enough.
        /// </summary>
        public const string CheckIfUnscribeIsSelectedByAdmin = "CheckIfUnscribeIsSelectedByAdmin";

        /// <summary>
        /// From here on, each bindable name is paired with a getter returning new
        /// PropertyPath(name), so the path can never drift from the constant.
        /// </summary>
        public const string VatClientAssignmentTaskTypeB = "VatClientAssignmentTaskTypeB";
        public static PropertyPath VatClientAssignmentTaskTypeBPath
        {
            get { return new PropertyPath(VatClientAssignmentTaskTypeB); }
        }

        /// <summary>
        /// The employee-fee category is spelled EmployerFeeAndTaxDeductions in this name but
        /// EmployeeFee in its IsSelected, administrator and After names, so search for both
        /// spellings when renaming.
        /// </summary>
        public const string EmployerFeeAndTaxDeductionsClientAssignmentTaskTypeB = "EmployerFeeAndTaxDeductionsClientAssignmentTaskTypeB";
        public static PropertyPath EmployerFeeAndTaxDeductionsClientAssignmentTaskTypeBPath
        {
            get { return new PropertyPath(EmployerFeeAndTaxDeductionsClientAssignmentTaskTypeB); }
        }

        public const string IncomeTaxClientAssignmentTaskTypeB = "IncomeTaxClientAssignmentTaskTypeB";
        public static PropertyPath IncomeTaxClientAssignmentTaskTypeBPath
        {
            get { return new PropertyPath(IncomeTaxClientAssignmentTaskTypeB); }
        }

        public const string ControlDataClientAssignmentTaskTypeB = "ControlDataClientAssignmentTaskTypeB";
        public static PropertyPath ControlDataClientAssignmentTaskTypeBPath
        {
            get { return new PropertyPath(ControlDataClientAssignmentTaskTypeB); }
        }

        public const string ExciseTaxClientAssignmentTaskTypeB = "ExciseTaxClientAssignmentTaskTypeB";
        public static PropertyPath ExciseTaxClientAssignmentTaskTypeBPath
        {
            get { return new PropertyPath(ExciseTaxClientAssignmentTaskTypeB); }
        }

        public const string PeriodSummarieClientAssignmentTaskTypeB = "PeriodSummarieClientAssignmentTaskTypeB";
        public static PropertyPath PeriodSummarieClientAssignmentTaskTypeBPath
        {
            get { return new PropertyPath(PeriodSummarieClientAssignmentTaskTypeB); }
        }

        public const string UnSubscribeClientAssignmentTaskTypeB = "UnSubscribeClientAssignmentTaskTypeB";
        public static PropertyPath UnSubscribeClientAssignmentTaskTypeBPath
        {
            get { return new PropertyPath(UnSubscribeClientAssignmentTaskTypeB); }
        }

        /// <summary>
        /// The IsSelected series lists unsubscribe first, then the other six categories in the
        /// usual order.
        /// </summary>
        public const string IsSelectedUnSubscribeB = "IsSelectedUnSubscribeB";
        public static PropertyPath IsSelectedUnSubscribeBPath
        {
            get { return new PropertyPath(IsSelectedUnSubscribeB); }
        }

        public const string IsSelectedVatB = "IsSelectedVatB";
        public static PropertyPath IsSelectedVatBPath
        {
            get { return new PropertyPath(IsSelectedVatB); }
        }

        public const string IsSelectedEmployeeFeeB = "IsSelectedEmployeeFeeB";
        public static PropertyPath IsSelectedEmployeeFeeBPath
        {
            get { return new PropertyPath(IsSelectedEmployeeFeeB); }
        }

        public const string IsSelectedIncomeTaxB = "IsSelectedIncomeTaxB";
        public static PropertyPath IsSelectedIncomeTaxBPath
        {
            get { return new PropertyPath(IsSelectedIncomeTaxB); }
        }

        public const string IsSelectedControlDataB = "IsSelectedControlDataB";
        public static PropertyPath IsSelectedControlDataBPath
        {
            get { return new PropertyPath(IsSelectedControlDataB); }
        }

        public const string IsSelectedExciseTaxB = "IsSelectedExciseTaxB";
        public static PropertyPath IsSelectedExciseTaxBPath
        {
            get { return new PropertyPath(IsSelectedExciseTaxB); }
        }

        public const string IsSelectedPeriodSummarieB = "IsSelectedPeriodSummarieB";
        public static PropertyPath IsSelectedPeriodSummarieBPath
        {
            get { return new PropertyPath(IsSelectedPeriodSummarieB); }
        }

        /// <summary>
        /// The CATTB names, one per category, pair with the IsEnable series below: for each
        /// category X, both SelectedAdministratorForXCATTB and
        /// IsEnableSelectedAdministratorForXCATTB exist.
        /// </summary>
        public const string SelectedAdministratorForVatCATTB = "SelectedAdministratorForVatCATTB";
        public static PropertyPath SelectedAdministratorForVatCATTBPath
        {
            get { return new PropertyPath(SelectedAdministratorForVatCATTB); }
        }

        public const string SelectedAdministratorForEmployeeFeeCATTB = "SelectedAdministratorForEmployeeFeeCATTB";
        public static PropertyPath SelectedAdministratorForEmployeeFeeCATTBPath
        {
            get { return new PropertyPath(SelectedAdministratorForEmployeeFeeCATTB); }
        }

        public const string SelectedAdministratorForIncomeTaxCATTB = "SelectedAdministratorForIncomeTaxCATTB";
        public static PropertyPath SelectedAdministratorForIncomeTaxCATTBPath
        {
            get { return new PropertyPath(SelectedAdministratorForIncomeTaxCATTB); }
        }

        public const string SelectedAdministratorForControlDataCATTB = "SelectedAdministratorForControlDataCATTB";
        public static PropertyPath SelectedAdministratorForControlDataCATTBPath
        {
            get { return new PropertyPath(SelectedAdministratorForControlDataCATTB); }
        }

        public const string SelectedAdministratorForExciseTaxCATTB = "SelectedAdministratorForExciseTaxCATTB";
        public static PropertyPath SelectedAdministratorForExciseTaxCATTBPath
        {
            get { return new PropertyPath(SelectedAdministratorForExciseTaxCATTB); }
        }

        public const string SelectedAdministratorForPeriodSummarieCATTB = "SelectedAdministratorForPeriodSummarieCATTB";
        public static PropertyPath SelectedAdministratorForPeriodSummarieCATTBPath
        {
            get { return new PropertyPath(SelectedAdministratorForPeriodSummarieCATTB); }
        }

        public const string SelectedAdministratorForUnSubscribeCATTB = "SelectedAdministratorForUnSubscribeCATTB";
        public static PropertyPath SelectedAdministratorForUnSubscribeCATTBPath
        {
            get { return new PropertyPath(SelectedAdministratorForUnSubscribeCATTB); }
        }

        /// <summary>
        /// There are seven IsEnable entries, in the same category order as the administrator names
        /// above.
        /// </summary>
        public const string IsEnableSelectedAdministratorForVatCATTB = "IsEnableSelectedAdministratorForVatCATTB";
        public static PropertyPath IsEnableSelectedAdministratorForVatCATTBPath
        {
            get { return new PropertyPath(IsEnableSelectedAdministratorForVatCATTB); }
        }

        public const string IsEnableSelectedAdministratorForEmployeeFeeCATTB = "IsEnableSelectedAdministratorForEmployeeFeeCATTB";
        public static PropertyPath IsEnableSelectedAdministratorForEmployeeFeeCATTBPath
        {
            get { return new PropertyPath(IsEnableSelectedAdministratorForEmployeeFeeCATTB); }
        }

        public const string IsEnableSelectedAdministratorForIncomeTaxCATTB = "IsEnableSelectedAdministratorForIncomeTaxCATTB";
        public static PropertyPath IsEnableSelectedAdministratorForIncomeTaxCATTBPath
        {
            get { return new PropertyPath(IsEnableSelectedAdministratorForIncomeTaxCATTB); }
        }

        public const string IsEnableSelectedAdministratorForControlDataCATTB = "IsEnableSelectedAdministratorForControlDataCATTB";
        public static PropertyPath IsEnableSelectedAdministratorForControlDataCATTBPath
        {
            get { return new PropertyPath(IsEnableSelectedAdministratorForControlDataCATTB); }
        }

        public const string IsEnableSelectedAdministratorForExciseTaxCATTB = "IsEnableSelectedAdministratorForExciseTaxCATTB";
        public static PropertyPath IsEnableSelectedAdministratorForExciseTaxCATTBPath
        {
            get { return new PropertyPath(IsEnableSelectedAdministratorForExciseTaxCATTB); }
        }

        public const string IsEnableSelectedAdministratorForPeriodSummarieCATTB = "IsEnableSelectedAdministratorForPeriodSummarieCATTB";
        public static PropertyPath IsEnableSelectedAdministratorForPeriodSummarieCATTBPath
        {
            get { return new PropertyPath(IsEnableSelectedAdministratorForPeriodSummarieCATTB); }
        }

        public const string IsEnableSelectedAdministratorForUnSubscribeCATTB = "IsEnableSelectedAdministratorForUnSubscribeCATTB";
        public static PropertyPath IsEnableSelectedAdministratorForUnSubscribeCATTBPath
        {
            get { return new PropertyPath(IsEnableSelectedAdministratorForUnSubscribeCATTB); }
        }

        /// <summary>
        /// LoggedInAdminIdB and LoggedInAdminOfficeIdB close the per-category block, and the
        /// entries that follow are not tied to any category.
        /// </summary>
        public const string LoggedInAdminIdB = "LoggedInAdminIdB";
        public static PropertyPath LoggedInAdminIdBPath
        {
            get { return new PropertyPath(LoggedInAdminIdB); }
        }

        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        public static PropertyPath LoggedInAdminOfficeIdBPath
        {
            get { return new PropertyPath(LoggedInAdminOfficeIdB); }
        }

        /// <summary>
        /// Subject gets a path like the rest. A PropertyPath resolves its name on whatever source
        /// it is applied to, so a mismatch shows up at run time, not at build time.
        /// </summary>
        public const string Subject = "Subject";
        public static PropertyPath SubjectPath
        {
            get { return new PropertyPath(Subject); }
        }

        /// <summary>
        /// OkClicked has the same value here as in IClientAssignmentTaskVMMetadata and
        /// ISelectedAdminVMMetadata, so the constants from all three classes compare equal.
        /// </summary>
        public const string OkClicked = "OkClicked";
        public static PropertyPath OkClickedPath
        {
            get { return new PropertyPath(OkClicked); }
        }

        /// <summary>
        /// The command names are OkCommand and CancelCommand, while the name-only entries further
        /// down are OKCommandExecute and CancelCommandExecute. The case differs, so copy these
        /// strings rather than retyping them.
        /// </summary>
        public const string OkCommand = "OkCommand";
        public static PropertyPath OkCommandPath
        {
            get { return new PropertyPath(OkCommand); }
        }

        public const string CancelCommand = "CancelCommand";
        public static PropertyPath CancelCommandPath
        {
            get { return new PropertyPath(CancelCommand); }
        }

        /// <summary>
        /// CanBeClosed, PerformOnClose and ReturnedOnClose follow the same name-plus-path pattern,
        /// and a PropertyPath built from a single name resolves that one property on its source.
        /// </summary>
        public const string CanBeClosed = "CanBeClosed";
        public static PropertyPath CanBeClosedPath
        {
            get { return new PropertyPath(CanBeClosed); }
        }

        public const string PerformOnClose = "PerformOnClose";
        public static PropertyPath PerformOnClosePath
        {
            get { return new PropertyPath(PerformOnClose); }
        }

        public const string ReturnedOnClose = "ReturnedOnClose";
        public static PropertyPath ReturnedOnClosePath
        {
            get { return new PropertyPath(ReturnedOnClose); }
        }

        /// <summary>
        /// All entries from here on are name-only, except IsUnSubscribeClientAssignmentTaskB, which
        /// alone among them has a path getter.
        /// </summary>
        public const string OKCommandExecute = "OKCommandExecute";

        public const string CancelCommandExecute = "CancelCommandExecute";

        public const string CloseDialog = "CloseDialog";

        public const string UnSubscribeClientAssignmentTask = "UnSubscribeClientAssignmentTask";

        /// <summary>
        /// This name is written with a lower-case s in Unsubscribe, unlike
        /// UnSubscribeClientAssignmentTask above, so the two are distinct strings.
        /// </summary>
        public const string UnsubscribeSelectedAdminCATTs = "UnsubscribeSelectedAdminCATTs";

        public const string CheckIfUncheckAll = "CheckIfUncheckAll";

        public const string Validate = "Validate";

        /// <summary>
        /// This is the only path getter after the command block, and it wraps the name exactly as
        /// the per-category entries do.
        /// </summary>
        public const string IsUnSubscribeClientAssignmentTaskB = "IsUnSubscribeClientAssignmentTaskB";
        public static PropertyPath IsUnSubscribeClientAssignmentTaskBPath
        {
            get { return new PropertyPath(IsUnSubscribeClientAssignmentTaskB); }
        }

        /// <summary>
        /// Init also appears with the same value in IClientAssignmentTaskVMMetadata and
        /// IClientFiscalYearCustomFieldViewModelMetadata, so all three constants compare equal.
        /// </summary>
        public const string Init = "Init";

        public const string SetAdmin = "SetAdmin";

        public const string RefreshUI = "RefreshUI";

        public const string InitClientAssignmentTask = "InitClientAssignmentTask";

        public const string IsChanged = "IsChanged";

        /// <summary>
        /// UpdateAssignmentTask and UpdateClientAssignmentTask differ only by the word Client, and
        /// both are kept as separate constants.
        /// </summary>
        public const string UpdateAssignmentTask = "UpdateAssignmentTask";

        public const string UpdateClientAssignmentTask = "UpdateClientAssignmentTask";

        public const string RemoveClientAssignmentTask = "RemoveClientAssignmentTask";

        /// <summary>
        /// This is the last name-only constant. The class has no fields and no static constructor,
        /// so its members can be read in any order.
        /// </summary>
        public const string AddNewAssignmentTaskToClient = "AddNewAssignmentTaskToClient";
    }
}
