/*
 * Names the members of the link between documents and communications as string constants and wraps
 * the PascalCase ones in WPF PropertyPath objects. The two keys and the original-email flag have
 * underscore and PascalCase forms, while the linked communication and document have a PascalCase
 * name only.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class Documents_CommunicationsMetadata
    {
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _communicationFk = "_communicationFk";
        public const string CommunicationFk = "CommunicationFk";
        public const string _documentFk = "_documentFk";
        public const string DocumentFk = "DocumentFk";
        public const string _isOriginalEmailFile = "_isOriginalEmailFile";
        public const string IsOriginalEmailFile = "IsOriginalEmailFile";
        public const string Communication = "Communication";
        public const string Document = "Document";

        public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id);} }
        public static System.Windows.PropertyPath CommunicationFkPath { get { return new System.Windows.PropertyPath(CommunicationFk);} }
        public static System.Windows.PropertyPath DocumentFkPath { get { return new System.Windows.PropertyPath(DocumentFk);} }
        public static System.Windows.PropertyPath IsOriginalEmailFilePath { get { return new System.Windows.PropertyPath(IsOriginalEmailFile);} }
        /// <summary>
        /// These two getters name the class explicitly, which resolves to the same constants as the
        /// bare names would.
        /// </summary>
        public static System.Windows.PropertyPath CommunicationPath { get { return new System.Windows.PropertyPath(Documents_CommunicationsMetadata.Communication);} }
        public static System.Windows.PropertyPath DocumentPath { get { return new System.Windows.PropertyPath(Documents_CommunicationsMetadata.Document);} }
        
    }
}
