/*
 * Holds the single name Init, whose value is also Init.
 */
namespace Cyvevia.Bureau.Base.Services.ParentCompany.ViewModels.Metadata
{
    public static class ISelectParentCompanyVMMetadata
    {
        public const string Init = "Init";
    }
}
