/*
 * Two Do overloads return a file name checked against a parent DocumentNode or a folder path.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
	public interface IGetUniqueFileNameTask
	{
		string Do(DocumentNode parentDocumentNode, string fileNameToCheck, string uniqueSeparator, int i);
		string Do(string parentDocumentFolder, string fileNameToCheck, string uniqueSeparator, int i);
	}
}
