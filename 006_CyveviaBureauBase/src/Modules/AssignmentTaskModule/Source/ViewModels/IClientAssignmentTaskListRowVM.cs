namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels
{
    #region IClientAssignmentTaskListRowVM

    /// <summary>
    /// Client assignment task list row view model
    /// </summary>
    public interface IClientAssignmentTaskListRowVM
    {
        /// <summary>
        /// Client number (OurNumber)
        /// </summary>
        string ClientNumber { get; set; }
        /// <summary>
        /// Name of client
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// Ssn
        /// </summary>
        string Ssn { get; set; }
        /// <summary>
        /// UniqueInteger of client
        /// </summary>
        int ClientId { get; set; }
        /// <summary>
        /// UniqueInteger of clients responsible admin
        /// </summary>
        int ClientResponsibleAdminId { get; set; }
        /// <summary>
        /// Client's responsible administrator full name
        /// </summary>
        string ClientResponsibleAdministratorFullName { get; set; }
        /// <summary>
        /// Person type of client
        /// </summary>
        string PersonType { get; set; }
        /// <summary>
        /// Client delivery date
        /// </summary>
        string DeliveryDate { get; set; }
        /// <summary>
        /// Error message
        /// </summary>
        string ErrorMessage { get; set; }
        /// <summary>
        /// Is client valid
        /// </summary>
        bool IsValid { get; set; }

        /// <summary>
        /// Each flag below is paired with a matching id further down, for example IsVat with
        /// VatCattId. Keep the pairs together when adding a task kind. IsSubmit has no id partner.
        /// </summary>
        bool IsVat { get; set; }
        bool IsEmployerFeeAndTaxDeductions { get; set; }
        bool IsIncomeTax { get; set; }
        bool IsControlData { get; set; }
        bool IsExciseTax { get; set; }
        bool IsPeriodicSummaries { get; set; }
        bool IsUnsubscribe { get; set; }
        bool IsSubmit { get; set; }
        int VatCattId { get; set; }
        int UnSubscribeCATTId { get; set; }
        int EmployerFeeAndTaxDeductionsCATTId { get; set; }
        int IncomeTaxCATTId { get; set; }
        int ControlDataCATTId { get; set; }
        int ExciseTaxCATTId { get; set; }
        int PeriodSummarieCATTId { get; set; }
    }
    #endregion IClientAssignmentTaskListRowVM

}
