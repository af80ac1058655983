using System.Xml.Serialization;

namespace Cyvevia.Bureau.Base.Services.Dto
{
    /// <summary>
    /// The root element has no namespace, while its Company child is in the ralrenor namespace.
    /// </summary>
    [XmlRoot(ElementName = "AkReg")]
    public class AkReg
    {
        [XmlElement(ElementName = "Company", Namespace = "http://www.ralrenor.no/")]
        public Company Company { get; set; }
        [XmlAttribute(AttributeName = "Status")]
        public string Status { get; set; }
        /// <summary>
        /// Binds the xmlns:AkReg namespace declaration on the root element.
        /// </summary>
        [XmlAttribute(AttributeName = "AkReg", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string _AkReg { get; set; }
    }
}
