/*
 * Gathers the names of a client assignment task row's members as string constants and wraps each
 * in a WPF PropertyPath. Every constant's value is its own identifier, and each of the 25 path
 * properties reads the constant of the same name, so a name is spelled once and shared by both
 * forms. Getters build a new PropertyPath on every read. The class keeps no state and needs no
 * setup or call order. IClientAssignmentTaskListRowVMMetadata declares the same 25 names with the
 * same values in the same order.
 */
using Cyvevia.Base;
using System.Windows;
using Cyvevia.Bureau.Integration.Common;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Impl.Metadata
{
    public static class ClientAssignmentTaskListRowVMMetadata 
	{
        #region Property names
        /// <summary>
        /// Because these are const, each value is copied into calling code at compile time, so a
        /// changed string reaches another assembly only after that assembly is rebuilt.
        /// </summary>
        public const string ClientNumber = "ClientNumber";
        public const string Name = "Name";
        public const string Ssn = "Ssn";
        public const string ClientId = "ClientId";
        public const string ClientResponsibleAdminId = "ClientResponsibleAdminId";
        public const string ClientResponsibleAdministratorFullName = "ClientResponsibleAdministratorFullName";
        public const string PersonType = "PersonType";
        public const string DeliveryDate = "DeliveryDate";
        public const string ErrorMessage = "ErrorMessage";
        public const string IsValid = "IsValid";
        /// <summary>
        /// The Is* names from IsVat to IsSubmit are separate entries with nothing grouping them;
        /// adding one means adding a constant here and a matching getter in the paths region.
        /// </summary>
        public const string IsVat = "IsVat";
        public const string IsEmployerFeeAndTaxDeductions = "IsEmployerFeeAndTaxDeductions";
        public const string IsIncomeTax = "IsIncomeTax";
        public const string IsControlData = "IsControlData";
        public const string IsExciseTax = "IsExciseTax";
        public const string IsPeriodicSummaries = "IsPeriodicSummaries";
        public const string IsUnsubscribe = "IsUnsubscribe";
        public const string IsSubmit = "IsSubmit";
        /// <summary>
        /// These id names are spelled as they stand: VatCattId uses Catt where the others use CATT,
        /// and UnSubscribeCATTId capitalises the S that IsUnsubscribe does not. The strings are
        /// case-sensitive values, so a path built from one only matches a member spelled exactly
        /// the same way.
        /// </summary>
        public const string VatCattId = "VatCattId";
        public const string UnSubscribeCATTId = "UnSubscribeCATTId";
        public const string EmployerFeeAndTaxDeductionsCATTId = "EmployerFeeAndTaxDeductionsCATTId";
        public const string IncomeTaxCATTId = "IncomeTaxCATTId";
        public const string ControlDataCATTId = "ControlDataCATTId";
        public const string ExciseTaxCATTId = "ExciseTaxCATTId";
        public const string PeriodSummarieCATTId = "PeriodSummarieCATTId";
        #endregion Property names

        #region Static property paths
        /// <summary>
        /// Each getter returns a fresh PropertyPath, so two reads give two distinct objects; for
        /// example ClientNumberPath produces a path whose Path text is ClientNumber, the same as
        /// writing that name in a binding.
        /// </summary>
        public static PropertyPath ClientNumberPath
        {
            get { return new PropertyPath(ClientNumber); }
        }
        public static PropertyPath NamePath
        {
            get { return new PropertyPath(Name); }
        }
        public static PropertyPath SsnPath
        {
            get { return new PropertyPath(Ssn); }
        }
        public static PropertyPath ClientIdPath
        {
            get { return new PropertyPath(ClientId); }
        }
        public static PropertyPath ClientResponsibleAdminIdPath
        {
            get { return new PropertyPath(ClientResponsibleAdminId); }
        }
        public static PropertyPath ClientResponsibleAdministratorFullNamePath
        {
            get { return new PropertyPath(ClientResponsibleAdministratorFullName); }
        }
        public static PropertyPath PersonTypePath
        {
            get { return new PropertyPath(PersonType); }
        }
        public static PropertyPath DeliveryDatePath
        {
            get { return new PropertyPath(DeliveryDate); }
        }
        public static PropertyPath ErrorMessagePath
        {
            get { return new PropertyPath(ErrorMessage); }
        }
        public static PropertyPath IsValidPath
        {
            get { return new PropertyPath(IsValid); }
        }
        public static PropertyPath IsVatPath
        {
            get { return new PropertyPath(IsVat); }
        }
        public static PropertyPath IsEmployerFeeAndTaxDeductionsPath
        {
            get { return new PropertyPath(IsEmployerFeeAndTaxDeductions); }
        }
        public static PropertyPath IsIncomeTaxPath
        {
            get { return new PropertyPath(IsIncomeTax); }
        }
        public static PropertyPath IsControlDataPath
        {
            get { return new PropertyPath(IsControlData); }
        }
        public static PropertyPath IsExciseTaxPath
        {
            get { return new PropertyPath(IsExciseTax); }
        }
        public static PropertyPath IsPeriodicSummariesPath
        {
            get { return new PropertyPath(IsPeriodicSummaries); }
        }
        public static PropertyPath IsUnsubscribePath
        {
            get { return new PropertyPath(IsUnsubscribe); }
        }
        public static PropertyPath IsSubmitPath
        {
            get { return new PropertyPath(IsSubmit); }
        }
        public static PropertyPath VatCattIdPath
        {
            // The path text keeps the constant's exact case, VatCattId, so a path typed by hand
            // with the CATT spelling would carry a different string.
            get { return new PropertyPath(VatCattId); }
        }
        public static PropertyPath UnSubscribeCATTIdPath
        {
            get { return new PropertyPath(UnSubscribeCATTId); }
        }
        public static PropertyPath EmployerFeeAndTaxDeductionsCATTIdPath
        {
            get { return new PropertyPath(EmployerFeeAndTaxDeductionsCATTId); }
        }
        public static PropertyPath IncomeTaxCATTIdPath
        {
            get { return new PropertyPath(IncomeTaxCATTId); }
        }
        public static PropertyPath ControlDataCATTIdPath
        {
            get { return new PropertyPath(ControlDataCATTId); }
        }
        public static PropertyPath ExciseTaxCATTIdPath
        {
            get { return new PropertyPath(ExciseTaxCATTId); }
        }
        public static PropertyPath PeriodSummarieCATTIdPath
        {
            // A new row name needs both a constant above and a getter here that reads it; a getter
            // that repeats the literal instead of the constant would let the two drift apart.
            get { return new PropertyPath(PeriodSummarieCATTId); }
        }
        #endregion Static property paths
    }
}
