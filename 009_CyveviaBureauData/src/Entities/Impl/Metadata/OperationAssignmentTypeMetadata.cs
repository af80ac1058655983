/*
 * Holds the names Id, Name and ConcurrencyTracking of the operation assignment type entity as
 * underscore field constants, property constants and PropertyPath getters.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class OperationAssignmentTypeMetadata
    {
        //id
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationAssignmentTypeMetadata.Id); }
        }

        //name
        public const string _name = "_name";
        public const string Name = "Name";
        public static System.Windows.PropertyPath NamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationAssignmentTypeMetadata.Name); }
        }

        //concurrencyTracking
        public const string _concurrencyTracking = "_concurrencyTracking";
        /// <summary>
        /// Same pattern as the other ConcurrencyTracking entries: _concurrencyTracking for the
        /// field, and ConcurrencyTracking for the property and its path.
        /// </summary>
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public static System.Windows.PropertyPath ConcurrencyTrackingPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OperationAssignmentTypeMetadata.ConcurrencyTracking); }
        }
    }
}
