/*
 * Name constants equal to their own names: configurator, Show, SetTaxOfficeInfo and
 * GetPreSelectedCode; only Show appears in ITaxOfficeDialogService.
 */
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.TaxOfficeDialog.Impl.Metadata
{
    public static class TaxOfficeDialogServiceMetadata
    {
       public const string configurator = "configurator";
       public const string Show = "Show";
       public const string SetTaxOfficeInfo = "SetTaxOfficeInfo";
       public const string GetPreSelectedCode = "GetPreSelectedCode";
    }
}
