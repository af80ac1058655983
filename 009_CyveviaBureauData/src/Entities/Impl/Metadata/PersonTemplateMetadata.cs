/*
 * Names the members of a person template entity as string constants and turns the plain names into
 * WPF PropertyPath objects for binding or lookup by name. Every getter builds a new PropertyPath
 * on each call, so nothing is cached or shared between callers.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class PersonTemplateMetadata
    {        
        /// <summary>
        /// No PropertyPath here is built from an underscore-prefixed constant; only the plain names
        /// get a path getter. Because these are const, their values are copied into calling
        /// assemblies at compile time, so after changing one, rebuild those assemblies.
        /// </summary>
        public const string _id = "_id";
        public const string Id = "Id";

        public const string _name = "_name";
        public const string Name = "Name";

        public const string _definition = "_definition";
        public const string Definition = "Definition";

        public const string _personTypeFk = "_personTypeFk";
        public const string PersonTypeFk = "PersonTypeFk";

        public const string _folderTemplateFk = "_folderTemplateFk";
        public const string FolderTemplateFk = "FolderTemplateFk";


        public const string FolderTemplate = "FolderTemplate";
        
		public static PropertyPath IdPath {
			get { return new PropertyPath( Id );}
		}

		public static PropertyPath NamePath {
			get { return new PropertyPath( Name );}
		}

		public static PropertyPath DefinitionPath {
			get { return new PropertyPath( Definition );}
		}

		public static PropertyPath PersonTypeFkPath {
			get { return new PropertyPath( PersonTypeFk );}
		}

		public static PropertyPath FolderTemplateFkPath {
			get { return new PropertyPath( FolderTemplateFk );}
		}

		public static PropertyPath FolderTemplatePath { 
			get { return new PropertyPath( PersonTemplateMetadata.FolderTemplate ); } 
		}
    }
}
