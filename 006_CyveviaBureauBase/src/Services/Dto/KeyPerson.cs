using System.Xml.Serialization;

namespace Cyvevia.Bureau.Base.Services.Dto
{
    /// <summary>
    /// A KeyPerson element of the Norwegian register's Company record: a name and the position
    /// title (e.g. "daglig leder", "styreleder").
    /// </summary>
    [XmlRoot(ElementName = "KeyPerson", Namespace = "http://www.ralrenor.no/")]
    public class KeyPerson
    {
        [XmlAttribute(AttributeName = "Name")]
        public string Name { get; set; }
        [XmlAttribute(AttributeName = "Position")]
        public string Position { get; set; }
    }
}
