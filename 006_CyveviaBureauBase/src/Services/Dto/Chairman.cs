using System.Xml.Serialization;

namespace Cyvevia.Bureau.Base.Services.Dto
{
    /// <summary>
    /// The Chairman element of the Norwegian register's Company record; nothing reads its content.
    /// </summary>
    [XmlRoot(ElementName = "Chairman", Namespace = "http://www.ralrenor.no/")]
    public class Chairman
    {
    }
}
