/*
 * Contract for classifying files by name or extension and mapping them to the program, operation
 * type, command and document type they belong to. Most members take only a file name;
 * GetOperationType instead reads through an IBureauDbContext with a guid, and
 * GetBasicSystemCommand takes a program name and a document type.
 */
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;


namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Services
{
	public interface INjFileService
	{
		bool IsNjFile(string fileExtension);
		bool CheckIfNjFileIsBokslut(string fileName);
		bool CheckIfNjFileIsPreliminaryBokslut(string fileName);
		bool CheckIfNjFileIsSkatt(string fileName);
		bool CheckIfNjFileIsRevision(string fileName);
		bool CheckIfNjFileIsDokument(string fileName);
		bool CheckIfFileIsInkomstdeklaration(string fileName);
		bool CheckIfFileIsPreliminarydeklaration(string fileName);
		bool CheckIfFileIsAdjustment(string fileName);
		bool CheckIfNjFileIsTransaktionsanalys(string fileName);
		bool CheckIfNjFileIsKoncern(string fileName);
		/// <summary>
		/// Returns a second value through the out string errors besides the boolean; unlike its
		/// neighbours it takes a file path rather than a name.
		/// </summary>
		bool CheckIfNjFileIsSplited(string filePath, out string errors);
		bool DoesNjFileMatchNjProgramFolder(string fileName, string folderName);
		/// <summary>
		/// personType defaults to PersonTypeEnum.Client when the caller omits it.
		/// </summary>
		string GetNjProgramNameByFileName(string fileName, PersonTypeEnum personType = PersonTypeEnum.Client);
		OperationType GetBasicOperationTypeByFileName(string fileName);
		OperationType GetOperationType(IBureauDbContext context, string guid);
		Command GetBasicSystemCommand(string programName,
			DocumentTypeEnum documentTypeFk);
		DocumentTypeEnum? GetBasicDocumentTypeByFileName(string fileName);
		int GetSkattYearByFileName(string fileName);
		string GetSsnByFileName(string fileName);
		string GetClientNrByRevisionFileName(string fileName);
		string GetDocumentTypeName(DocumentTypeEnum? documentTypeEnum);
	}
}
