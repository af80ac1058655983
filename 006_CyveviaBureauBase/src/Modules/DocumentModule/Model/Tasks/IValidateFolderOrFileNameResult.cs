/*
 * Result of a name check: error text plus whether the folder already exists.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks
{
    public interface IValidateFolderOrFileNameResult
    {
        string ErrorMessage { get; set; }
        bool FolderAlreadyExists { get; set; }
    }
}
