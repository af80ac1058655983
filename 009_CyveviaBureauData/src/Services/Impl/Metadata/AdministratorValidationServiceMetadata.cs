/*
 * String keys for administrator validation, each value spelling its own identifier exactly, from
 * FullName to IsValid.
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class AdministratorValidationServiceMetadata
    {
        public const string FullName = "FullName";
        public const string FullNameNoSignature = "FullNameNoSignature";
        public const string AdministratorPropertyValidation = "AdministratorPropertyValidation";
        public const string IsValid = "IsValid";
    }
}
