/*
 * Compares two XML strings, returning true when equal regardless of child order.
 */
namespace Cyvevia.Bureau.Base.Services.XmlDiff
{
    public interface IXmlDiffService
    {
        bool AreEqualIgnoreChildOrder(string source, string changed);
    }
}
