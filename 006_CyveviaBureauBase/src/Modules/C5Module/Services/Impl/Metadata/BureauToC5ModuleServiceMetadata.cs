/*
 * Lists member names as string constants whose values equal their identifiers, and wraps
 * AppServices in a PropertyPath for WPF binding.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.C5Module.Services.Impl.Metadata
{
    public static class BureauToC5ModuleServiceMetadata
    {
        public const string appServices = "appServices";
        public const string container = "container";
        public const string c5XmlFileWriterTask = "c5XmlFileWriterTask";
        /// <summary>
        /// Differs from appServices only in case; both the identifiers and the strings are
        /// case-sensitive, so these are two distinct names.
        /// </summary>
        public const string AppServices = "AppServices";
        public const string IsC5IntegrationBeingUsed = "IsC5IntegrationBeingUsed";
        public const string CreateXmlFileForPerson = "CreateXmlFileForPerson";
        public const string C5FieldsOnPersonChanged = "C5FieldsOnPersonChanged";
        public const string GetPersonBeforeChange = "GetPersonBeforeChange";
        public const string checkEqual = "checkEqual";
        /// <summary>
        /// Builds a new PropertyPath on each read; no other constant here has a path getter.
        /// </summary>
        public static PropertyPath AppServicesPath
        {
            get { return new PropertyPath(AppServices); }
        }
    }
}
