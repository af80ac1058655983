/*
 * Lists name constants for the C5 XML file reader task, each valued with its own name. Three
 * lower-camel-case dependency names come first. The method names that follow cover directory and
 * file processing, person lookup and update, XML validation and element reading, file-lock checks
 * and unique file naming.
 */
namespace Cyvevia.Bureau.Base.Modules.C5Module.Tasks.Impl.Metadata
{
    public static class C5XmlFileReaderTaskMetadata
    {
        public const string fileFilter = "fileFilter";
        public const string moveFilesToProcessedFolder = "moveFilesToProcessedFolder";
        public const string c5ToBureauModuleService = "c5ToBureauModuleService";

        /// <summary>
        /// Of the method names, only GetTestPerson and ProcessOneDirectory begin with a capital
        /// letter.
        /// </summary>
        public const string GetTestPerson = "GetTestPerson";
        public const string ProcessOneDirectory = "ProcessOneDirectory";
        public const string processOneFile = "processOneFile";
        public const string getPerson = "getPerson";
        public const string checkTimestampOk = "checkTimestampOk";
        public const string getNewPerson = "getNewPerson";
        public const string splitName = "splitName";
        public const string updatePersonFromXmlFile = "updatePersonFromXmlFile";
        public const string fillPersonFromXml = "fillPersonFromXml";
        public const string verifyMandatoryXmlTagExists = "verifyMandatoryXmlTagExists";
        public const string validateXMLFile = "validateXMLFile";
        public const string readXmlElement = "readXmlElement";
        public const string fileIsLocked = "fileIsLocked";
        public const string getUniqueFileName = "getUniqueFileName";
    }
}
