/*
 * Holds Show, a name constant equal to its own name.
 */
namespace Cyvevia.Bureau.Base.Services.StructuredInfo.SniDialog.Impl.Metadata
{
    public static class SniDialogServiceMetadata
    {
       public const string Show = "Show";
    }
}
