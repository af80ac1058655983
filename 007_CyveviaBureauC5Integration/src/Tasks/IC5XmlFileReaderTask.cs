using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.C5Integration.Tasks
{
    /// <summary>
    /// Reads the C5 CustomerDocument files of a folder into clients.
    /// </summary>
    public interface IC5XmlFileReaderTask
    {
        Person GetTestPerson(bool physicalPerson);

        bool ProcessOneDirectory(string fromDirectory, string toDirectory, string errorDirectory);
    }
}
