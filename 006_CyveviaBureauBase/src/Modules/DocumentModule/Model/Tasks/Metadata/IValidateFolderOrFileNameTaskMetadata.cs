/*
 * Three const strings through nameof, ValidateFolderName, ValidateFileName and SanitizeFolderName,
 * each value equal to its identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Metadata
{
    public static class IValidateFolderOrFileNameTaskMetadata
    {
        public const string ValidateFolderName = nameof(ValidateFolderName);
        public const string ValidateFileName = nameof(ValidateFileName);
        public const string SanitizeFolderName = nameof(SanitizeFolderName);
    }
}
