/*
 * Holds the member names of a sysdiagram entity as underscore and plain constant pairs and builds
 * a new PropertyPath from each plain name when its getter is read.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class sysdiagramMetadata
    {        
        /// <summary>
        /// Every name here is lowercase, with underscores inside principal_id and diagram_id. The
        /// getters keep that casing, as namePath does, and PropertyPath reads each string as a
        /// single member name.
        /// </summary>
        public const string _name = "_name";
        public const string name = "name";
        
        public const string _principal_id = "_principal_id";
        public const string principal_id = "principal_id";
        
        public const string _diagram_id = "_diagram_id";
        public const string diagram_id = "diagram_id";
        
        public const string _version = "_version";
        public const string version = "version";
        
        public const string _definition = "_definition";
        public const string definition = "definition";
        
		public static PropertyPath namePath {
			get { return new PropertyPath( name );}
		}

		public static PropertyPath principal_idPath {
			get { return new PropertyPath( principal_id );}
		}

		public static PropertyPath diagram_idPath {
			get { return new PropertyPath( diagram_id );}
		}

		public static PropertyPath versionPath {
			get { return new PropertyPath( version );}
		}

		public static PropertyPath definitionPath {
			get { return new PropertyPath( definition );}
		}
    }
}
