/*
 * Contract for checking folder and file names against length limits and other rules, and for
 * sanitizing a folder name with a given replacement character. Folder checks report through a
 * result object, file checks through an out error message.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
    public interface IValidateFolderOrFileNameTask
    {
        int FileNameMaximalLength { get; }
        int FolderNameMaximalLength { get; }
        /// <summary>
        /// Because the result is passed by ref, the method may swap in a new result object, and the
        /// caller's variable must be assigned before the call.
        /// </summary>
        bool ValidateFolderName(string folderName, ref IValidateFolderOrFileNameResult validateFolderOrFileNameResult);
        bool ValidateFolderName(string folderRelativePath, string folderName, int? parentDocumentNodeId, int clientFk, ref IValidateFolderOrFileNameResult validateFolderOrFileNameResult);
        /// <summary>
        /// Because errorMessage is out, an implementation must assign it before returning, whatever
        /// the bool result is.
        /// </summary>
        bool ValidateFileName(string fileName, string parentFolderPath, out string errorMessage);
        string SanitizeFolderName(string folderName, char replaceChar);
    }
}
