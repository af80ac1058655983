/*
 * Holds the single name ProcessOneDirectory, valued with that same name.
 */
namespace Cyvevia.Bureau.Base.Modules.C5Module.Tasks.Metadata
{
    public static class IC5XmlFileReaderTaskMetadata
    {
        public const string ProcessOneDirectory = "ProcessOneDirectory";
    }
}
