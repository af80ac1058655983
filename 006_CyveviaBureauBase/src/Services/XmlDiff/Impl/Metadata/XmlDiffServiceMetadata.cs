/*
 * Name constants; AreEqualIgnoreChildOrder matches IXmlDiffService, while GetXmlDiff and Compare
 * do not appear there.
 */
namespace Cyvevia.Bureau.Base.Services.XmlDiff.Impl.Metadata
{
    public static class XmlDiffServiceMetadata
    {
        public const string AreEqualIgnoreChildOrder = "AreEqualIgnoreChildOrder";
        public const string GetXmlDiff = "GetXmlDiff";
        public const string Compare = "Compare";
    }
}
