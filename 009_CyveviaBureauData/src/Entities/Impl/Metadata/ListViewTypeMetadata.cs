/*
 * Holds the member names of the list-view type entity (Id, Name and ConcurrencyTracking), each as
 * field and property constants with a matching PropertyPath getter.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class ListViewTypeMetadata
    {
        //id
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewTypeMetadata.Id); }
        }

        //name
        public const string _name = "_name";
        public const string Name = "Name";
        public static System.Windows.PropertyPath NamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewTypeMetadata.Name); }
        }

        //concurrencyTracking
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        /// <summary>
        /// Like the other getters, this one creates a new PropertyPath on each access. A caller
        /// that needs the path many times can keep the returned object instead of reading the
        /// property again.
        /// </summary>
        public static System.Windows.PropertyPath ConcurrencyTrackingPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewTypeMetadata.ConcurrencyTracking); }
        }
    }
}
