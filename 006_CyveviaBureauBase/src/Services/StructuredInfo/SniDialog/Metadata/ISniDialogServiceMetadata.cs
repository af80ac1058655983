/*
 * Holds Show, the only method name of ISniDialogService.
 */
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.SniDialog.Metadata
{
    public static class ISniDialogServiceMetadata
    {
        public const string Show = "Show";
    }
}
