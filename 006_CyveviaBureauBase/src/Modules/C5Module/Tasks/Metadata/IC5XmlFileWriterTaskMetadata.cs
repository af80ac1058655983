/*
 * Holds CreateXmlFileForPerson and GetFullFileName, each valued with its own name.
 */
namespace Cyvevia.Bureau.Base.Modules.C5Module.Tasks.Metadata
{
    public static class IC5XmlFileWriterTaskMetadata
    {
        public const string CreateXmlFileForPerson = "CreateXmlFileForPerson";
        public const string GetFullFileName = "GetFullFileName";
    }
}
