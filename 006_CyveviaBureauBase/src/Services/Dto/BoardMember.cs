using System.Xml.Serialization;

namespace Cyvevia.Bureau.Base.Services.Dto
{
    /// <summary>
    /// A BoardMember element of the Norwegian register's Company record; nothing reads its content.
    /// </summary>
    [XmlRoot(ElementName = "BoardMember", Namespace = "http://www.ralrenor.no/")]
    public class BoardMember
    {
    }
}
