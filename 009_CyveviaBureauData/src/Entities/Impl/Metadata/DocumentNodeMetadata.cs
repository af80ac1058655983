/*
 * Names the members of a document node as string constants and wraps the PascalCase ones in WPF
 * PropertyPath objects. The client, name, parent, path, fiscal year and two flags pair an
 * underscore-prefixed name with a PascalCase one. Documents, client, fiscal year and the relative
 * path without client id get a PascalCase name alone, and each PascalCase name yields a new
 * PropertyPath per read.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class DocumentNodeMetadata
    {
        public const string OnInit = "OnInit";
        public const string _id = "_id";
        public const string Id = "Id";
        public const string _clientFk = "_clientFk";
        public const string ClientFk = "ClientFk";
        public const string _nodeName = "_nodeName";
        public const string NodeName = "NodeName";
        public const string _parentNodeFk = "_parentNodeFk";
        public const string ParentNodeFk = "ParentNodeFk";
        public const string _path = "_path";
        /// <summary>
        /// Inside this class the simple name Path means this string constant. Any code added here
        /// that needs a type called Path, such as the one in System.IO, has to write it with its
        /// namespace.
        /// </summary>
        public const string Path = "Path";
        public const string _fiscalYearFk = "_fiscalYearFk";
        public const string FiscalYearFk = "FiscalYearFk";
        public const string _isSystemDefined = "_isSystemDefined";
        public const string IsSystemDefined = "IsSystemDefined";
        public const string _isFolderTemplate = "_isFolderTemplate";
        public const string IsFolderTemplate = "IsFolderTemplate";
        public const string Documents = "Documents";
        public const string Client = "Client";
        public const string FiscalYear = "FiscalYear";
        /// <summary>
        /// RelativePathWithoutClientId is a PascalCase name only, with no underscore partner, and
        /// it still gets its own Path getter.
        /// </summary>
        public const string RelativePathWithoutClientId = "RelativePathWithoutClientId";

        public static System.Windows.PropertyPath IdPath { get { return new System.Windows.PropertyPath(Id);} }
        public static System.Windows.PropertyPath ClientFkPath { get { return new System.Windows.PropertyPath(ClientFk);} }
        public static System.Windows.PropertyPath NodeNamePath { get { return new System.Windows.PropertyPath(NodeName);} }
        public static System.Windows.PropertyPath ParentNodeFkPath { get { return new System.Windows.PropertyPath(ParentNodeFk);} }
        /// <summary>
        /// PathPath wraps the constant Path, giving a one-step PropertyPath over the text Path; the
        /// doubled word follows the naming used by every getter.
        /// </summary>
        public static System.Windows.PropertyPath PathPath { get { return new System.Windows.PropertyPath(Path);} }
        public static System.Windows.PropertyPath FiscalYearFkPath { get { return new System.Windows.PropertyPath(FiscalYearFk);} }
        public static System.Windows.PropertyPath IsSystemDefinedPath { get { return new System.Windows.PropertyPath(IsSystemDefined);} }
        public static System.Windows.PropertyPath IsFolderTemplatePath { get { return new System.Windows.PropertyPath(IsFolderTemplate);} }
        public static System.Windows.PropertyPath DocumentsPath { get { return new System.Windows.PropertyPath(Documents);} }
        public static System.Windows.PropertyPath ClientPath { get { return new System.Windows.PropertyPath(Client);} }
        /// <summary>
        /// The class-qualified reference is the same constant as a bare FiscalYear.
        /// </summary>
        public static System.Windows.PropertyPath FiscalYearPath { get { return new System.Windows.PropertyPath(DocumentNodeMetadata.FiscalYear);} }
        public static System.Windows.PropertyPath RelativePathWithoutClientIdPath { get { return new System.Windows.PropertyPath(RelativePathWithoutClientId);} }
        
    }
}
