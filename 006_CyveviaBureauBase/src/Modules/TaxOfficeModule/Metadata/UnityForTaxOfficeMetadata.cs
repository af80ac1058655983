/*
 * Holds one constant, Mgr, whose value is its own identifier.
 */
namespace Cyvevia.Bureau.Base.Modules.TaxOfficeModule.Metadata
{
    public static class UnityForTaxOfficeMetadata
    {
        public const string Mgr = "Mgr";
    }
}
