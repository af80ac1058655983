/*
 * Twenty-two string constants, one per method of INjFileService in the same declaration order,
 * each valued exactly as its own name. No method there is overloaded, so every name maps to a
 * single signature.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services.Metadata
{
	public static class INjFileServiceMetadata
	{
		public const string IsNjFile = "IsNjFile";
		public const string CheckIfNjFileIsBokslut = "CheckIfNjFileIsBokslut";
		public const string CheckIfNjFileIsPreliminaryBokslut = "CheckIfNjFileIsPreliminaryBokslut";
		public const string CheckIfNjFileIsSkatt = "CheckIfNjFileIsSkatt";
		public const string CheckIfNjFileIsRevision = "CheckIfNjFileIsRevision";
		public const string CheckIfNjFileIsDokument = "CheckIfNjFileIsDokument";
		public const string CheckIfFileIsInkomstdeklaration = "CheckIfFileIsInkomstdeklaration";
		public const string CheckIfFileIsPreliminarydeklaration = "CheckIfFileIsPreliminarydeklaration";
		public const string CheckIfFileIsAdjustment = "CheckIfFileIsAdjustment";
		public const string CheckIfNjFileIsTransaktionsanalys = "CheckIfNjFileIsTransaktionsanalys";
		public const string CheckIfNjFileIsKoncern = "CheckIfNjFileIsKoncern";
		/// <summary>
		/// Spelled CheckIfNjFileIsSplited, matching the interface method and NjFileServiceMetadata
		/// exactly.
		/// </summary>
		public const string CheckIfNjFileIsSplited = "CheckIfNjFileIsSplited";
		public const string DoesNjFileMatchNjProgramFolder = "DoesNjFileMatchNjProgramFolder";
		public const string GetNjProgramNameByFileName = "GetNjProgramNameByFileName";
		/// <summary>
		/// GetBasicOperationTypeByFileName and GetOperationType below are separate members: the
		/// first takes a file name, the second a database context and a guid.
		/// </summary>
		public const string GetBasicOperationTypeByFileName = "GetBasicOperationTypeByFileName";
		public const string GetOperationType = "GetOperationType";
		public const string GetBasicSystemCommand = "GetBasicSystemCommand";
		public const string GetBasicDocumentTypeByFileName = "GetBasicDocumentTypeByFileName";
		/// <summary>
		/// These four name methods returning values taken from a file name, except
		/// GetDocumentTypeName, which takes a nullable document type instead.
		/// </summary>
		public const string GetSkattYearByFileName = "GetSkattYearByFileName";
		public const string GetSsnByFileName = "GetSsnByFileName";
		public const string GetClientNrByRevisionFileName = "GetClientNrByRevisionFileName";
		public const string GetDocumentTypeName = "GetDocumentTypeName";
	}
}
