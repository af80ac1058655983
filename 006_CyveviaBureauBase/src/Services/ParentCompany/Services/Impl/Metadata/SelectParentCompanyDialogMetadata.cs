/*
 * Name constants for the dialog service, configurator and Do, each valued with its own name.
 */
namespace Cyvevia.Bureau.Base.Services.ParentCompany.Services.Impl.Metadata
{
    public static class SelectParentCompanyDialogMetadata
    {
        public const string configurator = "configurator";
        public const string Do = "Do";
    }
}
