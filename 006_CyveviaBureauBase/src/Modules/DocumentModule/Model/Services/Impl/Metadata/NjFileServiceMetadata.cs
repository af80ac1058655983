/*
 * Thirty-one string constants, each valued exactly as its own name. Twenty-two match
 * INjFileServiceMetadata one for one; the other nine name members that are not on INjFileService,
 * including field-style names such as Log, configurator and _danishTaxExtensionReg, and helper
 * names around extensions and tax files.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services.Impl.Metadata
{
	public static class NjFileServiceMetadata
	{
		/// <summary>
		/// DanishTaxProgramExtensionPattern and BuildDanishTaxProgramExtensionRegex are paired
		/// names absent from the interface metadata.
		/// </summary>
		public const string DanishTaxProgramExtensionPattern = "DanishTaxProgramExtensionPattern";
		public const string BuildDanishTaxProgramExtensionRegex = "BuildDanishTaxProgramExtensionRegex";
		/// <summary>
		/// Log and configurator, like the underscore entry below, are not members of
		/// INjFileService.
		/// </summary>
		public const string Log = "Log";
		public const string configurator = "configurator";
		public const string IsNjFile = "IsNjFile";
		public const string CheckIfNjFileIsBokslut = "CheckIfNjFileIsBokslut";
		public const string CheckIfNjFileIsPreliminaryBokslut = "CheckIfNjFileIsPreliminaryBokslut";
		public const string CheckIfNjFileIsRevision = "CheckIfNjFileIsRevision";
		public const string CheckIfNjFileIsDokument = "CheckIfNjFileIsDokument";
		public const string CheckIfNjFileIsTransaktionsanalys = "CheckIfNjFileIsTransaktionsanalys";
		public const string CheckIfNjFileIsKoncern = "CheckIfNjFileIsKoncern";
		public const string DoesNjFileMatchNjProgramFolder = "DoesNjFileMatchNjProgramFolder";
		public const string CheckIfNjFileIsSkatt = "CheckIfNjFileIsSkatt";
		public const string CheckIfFileIsInkomstdeklaration = "CheckIfFileIsInkomstdeklaration";
		public const string CheckIfFileIsPreliminarydeklaration = "CheckIfFileIsPreliminarydeklaration";
		public const string CheckIfFileIsAdjustment = "CheckIfFileIsAdjustment";
		public const string GetSkattYearByFileName = "GetSkattYearByFileName";
		public const string GetSsnByFileName = "GetSsnByFileName";
		public const string GetClientNrByRevisionFileName = "GetClientNrByRevisionFileName";
		public const string GetDocumentTypeName = "GetDocumentTypeName";
		/// <summary>
		/// Listed here after GetDocumentTypeName, while the interface metadata keeps it beside
		/// CheckIfNjFileIsKoncern; the order of const fields has no effect on their values.
		/// </summary>
		public const string CheckIfNjFileIsSplited = "CheckIfNjFileIsSplited";
		public const string GetNjProgramNameByFileName = "GetNjProgramNameByFileName";
		public const string GetBasicOperationTypeByFileName = "GetBasicOperationTypeByFileName";
		public const string GetOperationType = "GetOperationType";
		public const string GetBasicSystemCommand = "GetBasicSystemCommand";
		public const string GetBasicDocumentTypeByFileName = "GetBasicDocumentTypeByFileName";
		/// <summary>
		/// From here to the end, every entry is absent from INjFileServiceMetadata.
		/// </summary>
		public const string CheckIfExtensionBelongsToNjFile = "CheckIfExtensionBelongsToNjFile";
		/// <summary>
		/// The value keeps the leading underscore, matching the constant name character for
		/// character.
		/// </summary>
		public const string _danishTaxExtensionReg = "_danishTaxExtensionReg";
		public const string IsDanishTaxprogramFileExtension = "IsDanishTaxprogramFileExtension";
		public const string IsTaxFile = "IsTaxFile";
		public const string CheckIfFileHasExtension = "CheckIfFileHasExtension";
	}
}
