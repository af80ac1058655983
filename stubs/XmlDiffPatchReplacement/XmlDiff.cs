// Replacement for Microsoft.XmlDiffPatch.XmlDiff (XML diff library that no registry serves).
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.XmlDiffPatch
{
    /// <summary>
    /// Compares two XML documents by their structure: element names, attributes (always in any
    /// order), text, comments and processing instructions, as the options allow.
    /// </summary>
    public class XmlDiff
    {
        private static readonly Regex WhitespaceRun = new Regex(@"\s+");

        public XmlDiff(XmlDiffOptions options)
        {
            Options = options;
        }

        public XmlDiffOptions Options { get; set; }

        private bool IgnoreChildOrder
        {
            get { return (Options & XmlDiffOptions.IgnoreChildOrder) != 0; }
        }

        private bool IgnoreWhitespace
        {
            get { return (Options & XmlDiffOptions.IgnoreWhitespace) != 0; }
        }

        /// <summary>
        /// True when both documents are equal under the options. Malformed XML throws the reader's
        /// XmlException.
        /// </summary>
        public bool Compare(XmlReader sourceReader, XmlReader changedReader)
        {
            var source = XDocument.Load(sourceReader, LoadOptions.PreserveWhitespace);
            var changed = XDocument.Load(changedReader, LoadOptions.PreserveWhitespace);
            return NodesEqual(Children(source), Children(changed));
        }

        private List<XNode> Children(XContainer container)
        {
            var nodes = new List<XNode>();
            foreach (var node in container.Nodes())
            {
                // The document type is skipped whatever the options. XDocument.Load keeps the XML
                // declaration outside Nodes, so neither one is compared. The library's XmlDiff
                // compares both unless IgnoreDtd or IgnoreXmlDecl is set.
                if (node is XDocumentType)
                    continue;
                var text = node as XText;
                if (text != null && IgnoreWhitespace && string.IsNullOrWhiteSpace(text.Value))
                    continue;
                // The document's own whitespace between top-level nodes never counts.
                if (text != null && container is XDocument)
                    continue;
                nodes.Add(node);
            }
            return nodes;
        }

        private bool NodesEqual(List<XNode> source, List<XNode> changed)
        {
            if (source.Count != changed.Count)
                return false;
            if (!IgnoreChildOrder)
                return source.Zip(changed, NodeEqual).All(equal => equal);

            var unmatched = new List<XNode>(changed);
            foreach (var node in source)
            {
                var match = unmatched.FirstOrDefault(candidate => NodeEqual(node, candidate));
                if (match == null)
                    return false;
                unmatched.Remove(match);
            }
            return true;
        }

        private bool NodeEqual(XNode source, XNode changed)
        {
            var sourceElement = source as XElement;
            if (sourceElement != null)
            {
                var changedElement = changed as XElement;
                return changedElement != null && ElementEqual(sourceElement, changedElement);
            }

            // CDATA and plain text hold the same kind of content.
            var sourceText = source as XText;
            if (sourceText != null)
            {
                var changedText = changed as XText;
                return changedText != null && Text(sourceText.Value) == Text(changedText.Value);
            }

            var sourceComment = source as XComment;
            if (sourceComment != null)
            {
                var changedComment = changed as XComment;
                return changedComment != null && Text(sourceComment.Value) == Text(changedComment.Value);
            }

            var sourcePi = source as XProcessingInstruction;
            if (sourcePi != null)
            {
                var changedPi = changed as XProcessingInstruction;
                return changedPi != null && sourcePi.Target == changedPi.Target && Text(sourcePi.Data) == Text(changedPi.Data);
            }

            return source.ToString() == changed.ToString();
        }

        private bool ElementEqual(XElement source, XElement changed)
        {
            // XName equality ignores prefixes, so names in the same namespace match even when
            // their prefixes differ. The library's XmlDiff tells such prefixes apart unless
            // IgnorePrefixes is set.
            if (source.Name != changed.Name)
                return false;

            // Namespace declarations are not data; the names they give are compared above.
            var sourceAttributes = source.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList();
            var changedAttributes = changed.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList();
            if (sourceAttributes.Count != changedAttributes.Count)
                return false;
            foreach (var attribute in sourceAttributes)
            {
                var other = changed.Attribute(attribute.Name);
                if (other == null || other.Value != attribute.Value)
                    return false;
            }

            return NodesEqual(Children(source), Children(changed));
        }

        private string Text(string value)
        {
            return IgnoreWhitespace ? WhitespaceRun.Replace(value, " ").Trim() : value;
        }
    }
}
