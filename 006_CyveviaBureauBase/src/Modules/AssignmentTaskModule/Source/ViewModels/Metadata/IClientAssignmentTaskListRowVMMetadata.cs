/*
 * Names the members of the row abstraction as string constants, each equal to its identifier, and
 * pairs every one of the 25 with a getter that wraps it in a WPF PropertyPath.
 * ClientAssignmentTaskListRowVMMetadata holds the same 25 names with the same values in the same
 * order, so a path from either class has identical text. The class is static and stateless. Every
 * getter allocates a new PropertyPath on each read, so repeated reads in a loop or template create
 * repeated objects.
 */
using Cyvevia.Base;
using System.Windows;
using Cyvevia.Bureau.Integration.Common;

namespace Cyvevia.Bureau.Base.Modules.AssignmentTaskModule.Source.ViewModels.Metadata
{
    public static class IClientAssignmentTaskListRowVMMetadata 
	{
        #region Property names
        /// <summary>
        /// A const value is compiled into each caller, so editing a string here changes callers in
        /// other assemblies only once they are rebuilt.
        /// </summary>
        public const string ClientNumber = "ClientNumber";
        public const string Name = "Name";
        public const string Ssn = "Ssn";
        public const string ClientId = "ClientId";
        public const string ClientResponsibleAdminId = "ClientResponsibleAdminId";
        public const string ClientResponsibleAdministratorFullName = "ClientResponsibleAdministratorFullName";
        public const string PersonType = "PersonType";
        /// <summary>
        /// DeliveryDate, ErrorMessage and IsValid are plain names; the constants carry no type or
        /// format, only the text a binding looks up.
        /// </summary>
        public const string DeliveryDate = "DeliveryDate";
        public const string ErrorMessage = "ErrorMessage";
        public const string IsValid = "IsValid";
        /// <summary>
        /// The eight Is* flags from IsVat to IsSubmit and the seven id names after them are
        /// independent entries. Nothing here links a flag to an id, so each one is added, renamed
        /// or removed on its own, together with its getter.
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
        /// Spellings stand as written, VatCattId with Catt and the rest with CATT; a path only
        /// matches a member spelled with the same case.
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
        /// Each getter returns new PropertyPath(constant); for example NamePath yields a path whose
        /// Path text is Name. Reads never share an instance.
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
            // Like every getter here, this one reads its constant rather than a literal, so the
            // path and the name cannot disagree.
            get { return new PropertyPath(IsSubmit); }
        }
        public static PropertyPath VatCattIdPath
        {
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
            // This is the last of the 25 getters. A new name needs a constant above and a getter
            // here, and adding both in the same position as in
            // ClientAssignmentTaskListRowVMMetadata keeps the two lists in one order.
            get { return new PropertyPath(PeriodSummarieCATTId); }
        }
        #endregion Static property paths
    }
}
