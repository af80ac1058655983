/*
 * Declares a single Do method that takes an administrator id and a signature and returns a bool.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Tasks
{
    public interface IValidationDuplicateSignatureTask
    {
        bool Do(int administratorId, string signature);
    }
}
