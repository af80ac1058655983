/*
 * Show takes a plain object, so no compile-time type check applies.
 */
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.TaxOfficeDialog
{
    public interface ITaxOfficeDialogService
    {
        void Show(object objectWithTaxOffice);
    }
}
