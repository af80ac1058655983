/*
 * Holds the single name Do, whose value is also Do.
 */
namespace Cyvevia.Bureau.Base.Services.ParentCompany.Services.Metadata
{
    public static class ISelectParentCompanyDialogMetadata
    {
        public const string Do = "Do";
    }
}
