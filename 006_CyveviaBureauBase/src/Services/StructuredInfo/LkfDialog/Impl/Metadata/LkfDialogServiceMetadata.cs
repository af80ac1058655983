/*
 * Name constants configurator and Show, each equal to its own name.
 */
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.LkfDialog.Impl.Metadata
{
    public static class LkfDialogServiceMetadata
    {
        public const string configurator = "configurator";
        public const string Show = "Show";

    }
}
