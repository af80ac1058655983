/*
 * Holds Show, the single method name of ILkfDialogService.
 */
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.LkfDialog.Metadata
{
    public static class ILkfDialogServiceMetadata
    {
        public const string Show = "Show";
    }
}
