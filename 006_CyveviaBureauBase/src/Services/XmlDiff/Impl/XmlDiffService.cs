/*
 * Tells whether two XML strings are equivalent using XmlDiff, ignoring the order of child elements
 * and whitespace.
 */
using Microsoft.XmlDiffPatch;
using System.IO;
using System.Xml;

namespace Cyvevia.Bureau.Base.Services.XmlDiff.Impl
{
    internal class XmlDiffService : IXmlDiffService
    {
        public bool AreEqualIgnoreChildOrder(string source, string changed)
        {
            return Compare(GetXmlDiff(XmlDiffOptions.IgnoreChildOrder | XmlDiffOptions.IgnoreWhitespace), source, changed);
        }

        /// <summary>
        /// Despite the parameter name, the value passed in is the whole combined set of options.
        /// </summary>
        private Microsoft.XmlDiffPatch.XmlDiff GetXmlDiff(XmlDiffOptions ignoreChildOrder)
        {
            return new Microsoft.XmlDiffPatch.XmlDiff(ignoreChildOrder);
        }

        private bool Compare(Microsoft.XmlDiffPatch.XmlDiff xmlDiff, string source, string changed)
        {
            // Both readers are disposed after the comparison. Malformed XML in either string makes
            // the comparison throw an XmlException.
            using (var reader1 = XmlReader.Create(new StringReader(source)))
            using (var reader2 = XmlReader.Create(new StringReader(changed)))
            {
                return xmlDiff.Compare(reader1, reader2);
            }
        }
    }
}
