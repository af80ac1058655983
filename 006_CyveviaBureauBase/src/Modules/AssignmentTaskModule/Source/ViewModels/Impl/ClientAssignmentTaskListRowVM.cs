/*
 * Holds one client row's data as plain settable properties. CreateXml reads Ssn, IsUnsubscribe and
 * the six reporting-type flags from each row to build a Kund element.
 */
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Impl
{
	public class ClientAssignmentTaskListRowVM : IClientAssignmentTaskListRowVM
	{
		/// <summary>
		/// The configurator argument is accepted but not stored, so every value comes from the
		/// property setters.
		/// </summary>
		public ClientAssignmentTaskListRowVM(ISetupConfigurator configurator)
		{
		   
		}
       
		public string ClientNumber { get; set; }

        public string Name { get; set; }

        public string Ssn { get; set; }

		public int ClientId { get; set; }

        public int ClientResponsibleAdminId { get; set; }

        public string ClientResponsibleAdministratorFullName { get; set; }

		public string PersonType { get; set; }
        
        public string DeliveryDate { get; set; }

        public string ErrorMessage { get; set; }

        public bool IsValid { get; set; }

        /// <summary>
        /// When IsUnsubscribe is false, each of these six flags that is true becomes one
        /// Uppgiftstyp in the generated XML. When IsUnsubscribe is true, the flags are not read
        /// there.
        /// </summary>
        public bool IsVat { get; set; }

        public bool IsEmployerFeeAndTaxDeductions { get; set; }

        public bool IsIncomeTax { get; set; }

        public bool IsControlData { get; set; }

        public bool IsExciseTax { get; set; }

        public bool IsPeriodicSummaries { get; set; }

        public bool IsUnsubscribe { get; set; }

        public bool IsSubmit { get; set; }

        public int VatCattId { get; set; }

        public int UnSubscribeCATTId { get; set; }

        public int EmployerFeeAndTaxDeductionsCATTId { get; set; }

        public int IncomeTaxCATTId { get; set; }

        public int ControlDataCATTId { get; set; }

        public int ExciseTaxCATTId { get; set; }

        public int PeriodSummarieCATTId { get; set; }
    }
}
