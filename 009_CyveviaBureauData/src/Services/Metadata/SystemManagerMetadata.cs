/*
 * Collects the names of a system manager's members as string constants, most paired with a getter
 * that builds a WPF PropertyPath from the same string. The names cover a root folder for the
 * document manager, a set of folder names, two dialog switches, default administrator values, day
 * limits with their colours and a metadata key. A few entries, such as method names and the Dk
 * program names, are bare strings. The class keeps no state; every getter allocates a new path
 * from its constant.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Metadata
{
    public static class SystemManagerMetadata
    {
        /// <summary>
        /// Lowercase fiscalYearProgramFolderNames has a capitalised partner further down,
        /// FiscalYearProgramFolderNames, which alone gets a PropertyPath.
        /// </summary>
        public const string fiscalYearProgramFolderNames = "fiscalYearProgramFolderNames";
		/// <summary>
		/// The leading underscore is part of the string value itself, so any match against
		/// _rootFolderPath must include it.
		/// </summary>
		public const string _rootFolderPath = "_rootFolderPath";
		public const string RootFolderPathForDocumentManager = "RootFolderPathForDocumentManager";
		/// <summary>
		/// Path built from RootFolderPathForDocumentManager, not from the underscored name above.
		/// </summary>
		public static PropertyPath RootFolderPathForDocumentManagerPath
		{
			get { return new PropertyPath(RootFolderPathForDocumentManager); }
		}

		/// <summary>
		/// These four names have no PropertyPath; they are plain text, as are the other method
		/// names in the class.
		/// </summary>
		public const string GetRootFolderPathFromDb = "GetRootFolderPathFromDb";
		public const string SetRootFolderPathForDocumentManager = "SetRootFolderPathForDocumentManager";
		public const string UpdateOrAddIsBureauUsed = "UpdateOrAddIsBureauUsed";
		public const string CheckIfFolderIsProgramFolder = "CheckIfFolderIsProgramFolder";
		public const string MailConflictAttachmentFolder = "MailConflictAttachmentFolder";
		public static PropertyPath MailConflictAttachmentFolderPath
		{
			get { return new PropertyPath(MailConflictAttachmentFolder); }
		}

		public const string ArchiveFolderName = "ArchiveFolderName";
		public static PropertyPath ArchiveFolderNamePath
		{
			get { return new PropertyPath(ArchiveFolderName); }
		}

		public const string ParentDocumentFolderName = "ParentDocumentFolderName";
		public static PropertyPath ParentDocumentFolderNamePath
		{
			get { return new PropertyPath(ParentDocumentFolderName); }
		}

		/// <summary>
		/// Each folder name below follows the same layout: constant holding its own identifier,
		/// then a getter that wraps it in a new PropertyPath.
		/// </summary>
		public const string FiscalYearFolderNamePrefix = "FiscalYearFolderNamePrefix";
		public static PropertyPath FiscalYearFolderNamePrefixPath
		{
			get { return new PropertyPath(FiscalYearFolderNamePrefix); }
		}

		public const string OperationRootFolderName = "OperationRootFolderName";
		public static PropertyPath OperationRootFolderNamePath
		{
			get { return new PropertyPath(OperationRootFolderName); }
		}

		/// <summary>
		/// DokumentFolderName keeps the spelling Dokument; exact-text comparisons must use it as
		/// written.
		/// </summary>
		public const string DokumentFolderName = "DokumentFolderName";
		public static PropertyPath DokumentFolderNamePath
		{
			get { return new PropertyPath(DokumentFolderName); }
		}

		public const string RevisionFolderName = "RevisionFolderName";
		public static PropertyPath RevisionFolderNamePath
		{
			get { return new PropertyPath(RevisionFolderName); }
		}

		/// <summary>
		/// SkattFolderName, BokslutFolderName, TransaktionsanalysFolderName and KoncernFolderName
		/// are taken as they stand; each value equals its identifier.
		/// </summary>
		public const string SkattFolderName = "SkattFolderName";
		public static PropertyPath SkattFolderNamePath
		{
			get { return new PropertyPath(SkattFolderName); }
		}

		public const string BokslutFolderName = "BokslutFolderName";
		public static PropertyPath BokslutFolderNamePath
		{
			get { return new PropertyPath(BokslutFolderName); }
		}

		public const string TransaktionsanalysFolderName = "TransaktionsanalysFolderName";
		public static PropertyPath TransaktionsanalysFolderNamePath
		{
			get { return new PropertyPath(TransaktionsanalysFolderName); }
		}

		public const string KoncernFolderName = "KoncernFolderName";
		public static PropertyPath KoncernFolderNamePath
		{
			get { return new PropertyPath(KoncernFolderName); }
		}

		public const string RespiteFolderName = "RespiteFolderName";
		public static PropertyPath RespiteFolderNamePath
		{
			get { return new PropertyPath(RespiteFolderName); }
		}

		public const string SRUFolderName = "SRUFolderName";
		public static PropertyPath SRUFolderNamePath
		{
			get { return new PropertyPath(SRUFolderName); }
		}

		/// <summary>
		/// MissingSsnName sits among the folder names but follows the same pattern, a string and a
		/// path built from it.
		/// </summary>
		public const string MissingSsnName = "MissingSsnName";
		public static PropertyPath MissingSsnNamePath
		{
			get { return new PropertyPath(MissingSsnName); }
		}

		public const string AssignmentTaskFolderName = "AssignmentTaskFolderName";
		public static PropertyPath AssignmentTaskFolderNamePath
		{
			get { return new PropertyPath(AssignmentTaskFolderName); }
		}

		/// <summary>
		/// Capitalised partner of fiscalYearProgramFolderNames at the top; the two differ only in
		/// the first letter.
		/// </summary>
		public const string FiscalYearProgramFolderNames = "FiscalYearProgramFolderNames";
		public static PropertyPath FiscalYearProgramFolderNamesPath
		{
			get { return new PropertyPath(FiscalYearProgramFolderNames); }
		}

		/// <summary>
		/// The two ShowDialog... names each get their own path; nothing links them beyond sharing
		/// the pattern.
		/// </summary>
		public const string ShowDialogBeforeCreatingNewOperationType = "ShowDialogBeforeCreatingNewOperationType";
		public static PropertyPath ShowDialogBeforeCreatingNewOperationTypePath
		{
			get { return new PropertyPath(ShowDialogBeforeCreatingNewOperationType); }
		}

		public const string ShowDialogBeforeCreatingNewCheckPointType = "ShowDialogBeforeCreatingNewCheckPointType";
		public static PropertyPath ShowDialogBeforeCreatingNewCheckPointTypePath
		{
			get { return new PropertyPath(ShowDialogBeforeCreatingNewCheckPointType); }
		}

		public const string MailAttachmentsFolderName = "MailAttachmentsFolderName";
		public static PropertyPath MailAttachmentsFolderNamePath
		{
			get { return new PropertyPath(MailAttachmentsFolderName); }
		}

		/// <summary>
		/// DefaultSystemAdministratorId and DefaultSystemAdministratorSignature are separate names
		/// with separate paths.
		/// </summary>
		public const string DefaultSystemAdministratorId = "DefaultSystemAdministratorId";
		public static PropertyPath DefaultSystemAdministratorIdPath
		{
			get { return new PropertyPath(DefaultSystemAdministratorId); }
		}

		public const string DefaultSystemAdministratorSignature = "DefaultSystemAdministratorSignature";
		public static PropertyPath DefaultSystemAdministratorSignaturePath
		{
			get { return new PropertyPath(DefaultSystemAdministratorSignature); }
		}

		/// <summary>
		/// The four Dk... names and GetFolderName are bare strings; none has a PropertyPath.
		/// </summary>
		public const string DkCobProgramName = "DkCobProgramName";
		public const string DkTaxProgramName = "DkTaxProgramName";
		public const string DkRevisionProgramName = "DkRevisionProgramName";
		public const string DkDocumentName = "DkDocumentName";
		public const string GetFolderName = "GetFolderName";
		/// <summary>
		/// BureauMetaDataKeyName keeps the capital D in MetaData; the path uses exactly that text.
		/// </summary>
		public const string BureauMetaDataKeyName = "BureauMetaDataKeyName";
		public static PropertyPath BureauMetaDataKeyNamePath {
			get { return new PropertyPath(BureauMetaDataKeyName); }
		}

		/// <summary>
		/// GetProgramId has no path; ChangeCompanyTypeFolderName, which follows, does.
		/// </summary>
		public const string GetProgramId = "GetProgramId";
		public const string ChangeCompanyTypeFolderName = "ChangeCompanyTypeFolderName";
		public static PropertyPath ChangeCompanyTypeFolderNamePath {
			get { return new PropertyPath(ChangeCompanyTypeFolderName); }
		}
		
		/// <summary>
		/// CriticalDayLimit and WarningDayLimit are two separate names, each with its own path.
		/// </summary>
		public const string CriticalDayLimit = "CriticalDayLimit";
		public static PropertyPath CriticalDayLimitPath {
			get { return new PropertyPath(CriticalDayLimit); }
		}

		public const string WarningDayLimit = "WarningDayLimit";
		public static PropertyPath WarningDayLimitPath {
			get { return new PropertyPath(WarningDayLimit); }
		}

		/// <summary>
		/// The method name that sets both limits is kept as a plain string; it gets no path.
		/// </summary>
		public const string SetOperationCriticalAndWarningDayLimit = "SetOperationCriticalAndWarningDayLimit";
		
		/// <summary>
		/// CriticalDayColor and WarningDayColor pair with the limit names above in naming only;
		/// each constant and path stands alone.
		/// </summary>
		public const string CriticalDayColor = "CriticalDayColor";
		public static PropertyPath CriticalDayColorPath {
			get { return new PropertyPath(CriticalDayColor); }
		}

		public const string WarningDayColor = "WarningDayColor";
		public static PropertyPath WarningDayColorPath {
			get { return new PropertyPath(WarningDayColor); }
		}

		/// <summary>
		/// The last two folder names end the class as bare strings, with no PropertyPath getters.
		/// </summary>
		public const string StandardLettersFolderName = "StandardLettersFolderName";
		public const string DocumentTemplateFolderName = "DocumentTemplateFolderName";
	}
}
