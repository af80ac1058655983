/*
 * Holds Show, the only method name of ITaxOfficeDialogService.
 */
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.TaxOfficeDialog.Metadata
{
    public static class ITaxOfficeDialogServiceMetadata
    {
        public const string Show = "Show";
    }
}
