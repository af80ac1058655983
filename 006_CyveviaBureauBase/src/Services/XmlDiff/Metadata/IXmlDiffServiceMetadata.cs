/*
 * Holds AreEqualIgnoreChildOrder, the only IXmlDiffService method name.
 */
namespace Cyvevia.Bureau.Base.Services.XmlDiff.Metadata
{
    public static class IXmlDiffServiceMetadata
    {
        public const string AreEqualIgnoreChildOrder = "AreEqualIgnoreChildOrder";
    }
}
