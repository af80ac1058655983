/*
 * Holds only string constants with no logic. As const values they are copied into every assembly
 * that uses them, so a changed value takes effect there only once that assembly is rebuilt.
 */
namespace Cyvevia.Bureau.Base
{
    /// <summary>
    /// Keys of the inner tabs of a subject's details tab (the keys of its lazy-load specification).
    /// Each value equals its field name.
    /// </summary>
    public static class ConstantsForBureauInnerTabNames
    {
        /// <summary>
        /// A duplicate value would make two tabs share one key, so each new entry needs a value not
        /// used above.
        /// </summary>
        public const string BasicInfoTabName = "BasicInfoTabName";
        public const string BusinessInfoTabName = "BusinessInfoTabName";
        public const string OfficialTabName = "OfficialTabName";
        public const string OperationTabName = "OperationTabName";
        public const string MaterialTabName = "MaterialTabName";
        public const string ActivitiesTabName = "ActivitiesTabName";
        public const string ClientCommunicationTabName = "ClientCommunicationTabName";
        public const string DocumentsTabName = "DocumentsTabName";
        public const string CommunicationTabName = "CommunicationTabName";
        public const string AdminiProgramPathsTabName = "AdminiProgramPathsTabName";
        public const string SubjectRolesTabName = "SubjectRolesTabName";
        public const string SubjectRolesManagementTabName = "SubjectRolesManagementTabName";
        /// <summary>
        /// The remaining keys have no TabName suffix in either name or value, so code that looks a
        /// tab up must use them exactly as written.
        /// </summary>
        public const string Agreement = "Agreement";
        public const string DigitalSignature = "DigitalSignature";
        public const string ClientPartnerTabName = "ClientPartnerTabName";
        public const string Partners = "Partners";
        public const string Employees = "Employees";
        public const string Clients = "Clients";
    }
}
