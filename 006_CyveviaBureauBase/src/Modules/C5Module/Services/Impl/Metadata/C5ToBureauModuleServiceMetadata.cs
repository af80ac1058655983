/*
 * Each constant's value is its own name. Three lower-camel-case names come before
 * ProcessOneDirectory, which the interface metadata also holds as a separate constant.
 */
namespace Cyvevia.Bureau.Base.Modules.C5Module.Services.Impl.Metadata
{
    public static class C5ToBureauModuleServiceMetadata
    {
        public const string fileFilter = "fileFilter";
        public const string moveFilesToProcessedFolder = "moveFilesToProcessedFolder";
        public const string c5XmlFileReaderTask = "c5XmlFileReaderTask";
        public const string ProcessOneDirectory = "ProcessOneDirectory";
    }
}
