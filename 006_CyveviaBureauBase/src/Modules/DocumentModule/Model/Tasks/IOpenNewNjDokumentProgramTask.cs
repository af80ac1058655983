/*
 * Contract for one Do call taking a command, client, fiscal year, admin, paths and prefix;
 * cyveviaCommandDirective defaults to null.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
	public interface IOpenNewNjDokumentProgramTask
	{
		void Do(Command njCommand, int clientId, FiscalYear fiscalYear, int adminId, string newFileFolderRelativePath, string existingFileRelativePath, string analyticNamePrefix, string cyveviaCommandDirective = null);
	}
}
