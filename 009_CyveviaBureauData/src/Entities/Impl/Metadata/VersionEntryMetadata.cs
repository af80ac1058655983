/*
 * Names the three members of a version entry entity (Id, ModelVersion and Updated) as underscore
 * and plain constant pairs. Each plain name is wrapped in a new PropertyPath when its getter is
 * read.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class VersionEntryMetadata
    {        
        public const string _id = "_id";
        public const string Id = "Id";
        
        public const string _modelVersion = "_modelVersion";
        public const string ModelVersion = "ModelVersion";
        
        public const string _updated = "_updated";
        public const string Updated = "Updated";
        
		public static PropertyPath IdPath {
			get { return new PropertyPath( Id );}
		}

		public static PropertyPath ModelVersionPath {
			get { return new PropertyPath( ModelVersion );}
		}

		public static PropertyPath UpdatedPath {
			get { return new PropertyPath( Updated );}
		}
    }
}
