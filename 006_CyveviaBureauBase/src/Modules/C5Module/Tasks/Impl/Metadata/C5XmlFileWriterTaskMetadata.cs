/*
 * Name constants for the C5 XML file writer task, each valued with its own name: FileExtension and
 * outputFolder, then CreateXmlFileForPerson, GetFullFileName and four lower-camel-case helpers.
 */
namespace Cyvevia.Bureau.Base.Modules.C5Module.Tasks.Impl.Metadata
{
    public static class C5XmlFileWriterTaskMetadata
    {
        public const string FileExtension = "FileExtension";
        public const string outputFolder = "outputFolder";

        public const string CreateXmlFileForPerson = "CreateXmlFileForPerson";
        public const string GetFullFileName = "GetFullFileName";
        public const string getValidXmlFileName = "getValidXmlFileName";
        public const string writeXmlElement = "writeXmlElement";
        public const string validatePerson = "validatePerson";
        public const string writeXmlFile = "writeXmlFile";
    }
}
