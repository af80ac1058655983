using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.C5Integration.Tasks
{
    /// <summary>
    /// Writes a client as a C5 CustomerDocument file.
    /// </summary>
    public interface IC5XmlFileWriterTask
    {
        bool CreateXmlFileForPerson(string fileName, Person p, string adminSignature);
    }
}
