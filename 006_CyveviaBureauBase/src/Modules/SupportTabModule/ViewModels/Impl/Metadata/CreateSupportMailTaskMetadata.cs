/*
 * Nine string constants, each equal to its identifier, split by blank lines into three sets; Do
 * shares its name with the method on ICreateSupportMailTask.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.SupportTabModule.ViewModels.Impl.Metadata
{
    public static class CreateSupportMailTaskMetadata
    {
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        
        /// <summary>
        /// Its value is only the text of the identifier, not a number of days or a filter pattern.
        /// </summary>
        public const string filterForLogs = "filterForLogs";
        public const string daysToKeepLogFiles = "daysToKeepLogFiles";
        
        public const string Do = "Do";
        public const string CleanOldLogs = "CleanOldLogs";
        public const string CreateZipOfLogs = "CreateZipOfLogs";
        public const string CreateBodyWithSystemInformation = "CreateBodyWithSystemInformation";
    }
}
