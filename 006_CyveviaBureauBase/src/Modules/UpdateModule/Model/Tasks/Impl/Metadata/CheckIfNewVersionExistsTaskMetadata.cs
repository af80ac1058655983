/*
 * Holds string constants equal to their identifiers for the version check, plus a nested class
 * with one constant, GetWebRequest.
 */
namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks.Impl.Metadata
{
    public static class CheckIfNewVersionExistsTaskMetadata
    {
        public const string container = "container";
        public const string localXmlFile = "localXmlFile";
        public const string Log = "Log";
        /// <summary>
        /// Do has the same text as the only method name in ICheckIfNewVersionExistsTask.
        /// </summary>
        public const string Do = "Do";
        public const string NewerVersionExists = "NewerVersionExists";

        public static class VersionWebClientMetadata
        {
            public const string GetWebRequest = "GetWebRequest";
        }
    }
}
