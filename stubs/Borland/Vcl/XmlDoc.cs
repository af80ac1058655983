// Stand-in for the Borland VCL for .NET XML units (XmlIntf, XmlDoc): an XML DOM over System.Xml.
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace Borland.Vcl
{
    public enum TXMLEncodingType { xetUnknown, xetUCS_4BE, xetUCS_4LE, xetUCS_4Order2134, xetUCS_4Order3412, xetUTF_16BE, xetUTF_16LE, xetUTF_8, xetUCS_4Like, xetUTF_16BELike, xetUTF_16LELike, xetUTF_8Like, xetEBCDICLike }

    public class EXMLDocError : Exception { public EXMLDocError(string message) : base(message) { } }

    /// <summary>The designer a persistent object reports to (none outside the IDE).</summary>
    public interface IDesignerNotify { }

    /// <summary>A node of an XML document: element, attribute, text, CDATA or comment.</summary>
    public interface IXMLNode
    {
        string GetNodeName();
        object GetNodeValue();
        void SetNodeValue(object value);
        string GetText();
        void SetText(string value);
        IXMLNodeList GetChildNodes();
        IXMLNodeList GetAttributeNodes();
        IXMLNode AddChild(string tagName, int index = -1);
        object GetAttribute(string name);
        void SetAttribute(string name, object value);
        bool HasChildNodes();
    }

    /// <summary>The child or attribute nodes of a node.</summary>
    public interface IXMLNodeList
    {
        int GetCount();
        IXMLNode GetNode(int index);
        IXMLNode GetNode(string name);
        IXMLNode FindNode(string name);
    }

    /// <summary>An XML document: load, save, and the root element.</summary>
    public interface IXMLDocument
    {
        bool GetActive();
        void SetActive(bool value);
        string GetEncoding();
        void SetEncoding(string value);
        string GetVersion();
        void SetVersion(string value);
        IXMLNode GetDocumentElement();
        IXMLNode AddChild(string tagName);
        void LoadFromFile(string fileName);
        void LoadFromStream(Stream stream, TXMLEncodingType encodingType);
        void LoadFromXML(string xml);
        void SaveToFile(string fileName);
        void SaveToStream(Stream stream);
        string GetXML();
    }

    internal sealed class TXMLNode : IXMLNode
    {
        internal readonly XmlNode Node;
        internal TXMLNode(XmlNode node) { Node = node; }

        internal static IXMLNode Wrap(XmlNode node) => node == null ? null : new TXMLNode(node);

        public string GetNodeName() => Node.Name;

        public object GetNodeValue()
        {
            if (Node is XmlElement e)
            {
                if (!e.HasChildNodes) return null;
                foreach (XmlNode c in e.ChildNodes)
                    if (!(c is XmlCharacterData)) throw new EXMLDocError($"Element \"{e.Name}\" does not contain a single text node");
                return e.InnerText;
            }
            return Node.Value;
        }

        public void SetNodeValue(object value)
        {
            string s = value == null ? "" : Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            if (Node is XmlElement e) e.InnerText = s; else Node.Value = s;
        }

        public string GetText() => Node is XmlElement ? (string)GetNodeValue() ?? "" : Node.Value ?? "";
        public void SetText(string value) => SetNodeValue(value);
        public IXMLNodeList GetChildNodes() => new TXMLNodeList(Node, false);
        public IXMLNodeList GetAttributeNodes() => new TXMLNodeList(Node, true);
        public bool HasChildNodes() => Node.HasChildNodes;

        public IXMLNode AddChild(string tagName, int index = -1)
        {
            XmlDocument doc = Node as XmlDocument ?? Node.OwnerDocument;
            XmlElement child = doc.CreateElement(tagName, Node is XmlElement pe && tagName.IndexOf(':') < 0 ? pe.NamespaceURI : "");
            if (index < 0 || index >= Node.ChildNodes.Count) Node.AppendChild(child);
            else Node.InsertBefore(child, Node.ChildNodes[index]);
            return new TXMLNode(child);
        }

        public object GetAttribute(string name) => (Node as XmlElement)?.GetAttributeNode(name)?.Value;

        public void SetAttribute(string name, object value)
        {
            if (!(Node is XmlElement e)) throw new EXMLDocError($"Node \"{Node.Name}\" has no attributes");
            if (value == null) e.RemoveAttribute(name); else e.SetAttribute(name, Convert.ToString(value));
        }
    }

    internal sealed class TXMLNodeList : IXMLNodeList
    {
        private readonly XmlNode FOwner;
        private readonly bool FAttributes;
        internal TXMLNodeList(XmlNode owner, bool attributes) { FOwner = owner; FAttributes = attributes; }

        public int GetCount() => FAttributes ? (FOwner.Attributes?.Count ?? 0) : FOwner.ChildNodes.Count;

        public IXMLNode GetNode(int index)
        {
            if (index < 0 || index >= GetCount()) throw new EXMLDocError($"List index out of bounds ({index})");
            return TXMLNode.Wrap(FAttributes ? FOwner.Attributes[index] : FOwner.ChildNodes[index]);
        }

        /// <summary>The named node; a missing child element is created (the document's auto-create option).</summary>
        public IXMLNode GetNode(string name)
        {
            IXMLNode n = FindNode(name);
            if (n != null) return n;
            if (FAttributes)
            {
                XmlAttribute a = FOwner.OwnerDocument.CreateAttribute(name);
                FOwner.Attributes.Append(a);
                return TXMLNode.Wrap(a);
            }
            return new TXMLNode(FOwner).AddChild(name);
        }

        public IXMLNode FindNode(string name)
        {
            if (FAttributes) return TXMLNode.Wrap(FOwner.Attributes?[name]);
            foreach (XmlNode c in FOwner.ChildNodes) if (c.Name == name) return TXMLNode.Wrap(c);
            return null;
        }
    }

    /// <summary>An XML document component.</summary>
    public class TXMLDocument : IXMLDocument
    {
        private XmlDocument FDoc;
        private string FVersion = "1.0";
        private string FEncoding = "";

        /// <summary>
        /// The owner is ignored, so no component takes ownership of the document, unlike the VCL,
        /// where the owner frees its components.
        /// </summary>
        public TXMLDocument(System.ComponentModel.Component owner) { }

        private XmlDocument Doc
        {
            // Any use through this property activates the document, while the VCL raises
            // EXMLDocError when the document is not active.
            get { if (FDoc == null) SetActive(true); return FDoc; }
        }

        public bool GetActive() => FDoc != null;

        public void SetActive(bool value)
        {
            if (!value) { FDoc = null; return; }
            if (FDoc == null) FDoc = new XmlDocument { PreserveWhitespace = false };
        }

        public string GetEncoding() => FEncoding;
        public void SetEncoding(string value) { FEncoding = value ?? ""; UpdateDeclaration(); }
        public string GetVersion() => FVersion;
        public void SetVersion(string value) { FVersion = value; UpdateDeclaration(); }

        private void UpdateDeclaration()
        {
            XmlDeclaration decl = Doc.FirstChild as XmlDeclaration;
            XmlDeclaration fresh = Doc.CreateXmlDeclaration(string.IsNullOrEmpty(FVersion) ? "1.0" : FVersion, FEncoding == "" ? null : FEncoding, null);
            if (decl != null) Doc.ReplaceChild(fresh, decl);
            else Doc.InsertBefore(fresh, Doc.FirstChild);
        }

        public IXMLNode GetDocumentElement() => TXMLNode.Wrap(Doc.DocumentElement);

        public IXMLNode AddChild(string tagName)
        {
            if (Doc.DocumentElement != null) throw new EXMLDocError("Only one root element is allowed in a document");
            XmlElement e = Doc.CreateElement(tagName);
            Doc.AppendChild(e);
            return new TXMLNode(e);
        }

        private void Loaded()
        {
            XmlDeclaration decl = FDoc.FirstChild as XmlDeclaration;
            FVersion = decl?.Version ?? "1.0";
            FEncoding = decl?.Encoding ?? "";
        }

        public void LoadFromFile(string fileName)
        {
            FDoc = new XmlDocument { PreserveWhitespace = false };
            FDoc.Load(fileName);
            Loaded();
        }

        public void LoadFromStream(Stream stream, TXMLEncodingType encodingType)
        {
            FDoc = new XmlDocument { PreserveWhitespace = false };
            // encodingType is ignored, and XmlDocument.Load detects the encoding from the stream
            // itself, while the VCL hands the given encoding to its parser.
            FDoc.Load(stream);
            Loaded();
        }

        public void LoadFromXML(string xml)
        {
            FDoc = new XmlDocument { PreserveWhitespace = false };
            FDoc.LoadXml(xml);
            Loaded();
        }

        private Encoding SaveEncoding()
        {
            try { return FEncoding == "" ? new UTF8Encoding(false) : Encoding.GetEncoding(FEncoding); }
            catch (ArgumentException) { return new UTF8Encoding(false); }
        }

        public void SaveToStream(Stream stream)
        {
            var settings = new XmlWriterSettings { Encoding = SaveEncoding(), Indent = true, CloseOutput = false };
            using (XmlWriter w = XmlWriter.Create(stream, settings)) Doc.Save(w);
        }

        public void SaveToFile(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) SaveToStream(fs);
        }

        public string GetXML() => Doc.OuterXml;
    }
}

namespace Borland.Vcl.Units
{
    /// <summary>The XmlDoc unit's routines.</summary>
    public static class XmlDoc
    {
        /// <summary>A new, active, empty document with an XML declaration of the given version.</summary>
        public static IXMLDocument NewXMLDocument(string version)
        {
            var doc = new TXMLDocument(null);
            doc.SetActive(true);
            doc.SetVersion(version);
            return doc;
        }
    }

    public static class XmlIntf { }
}
