/*
 * Holds the member names of the material type entity. Id, Name, ConcurrencyTracking and
 * CultureName are field and property constants with PropertyPath getters; MaterialFile is a name
 * with a path, and OnInit is a method name.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class MaterialTypeMetadata
    {
        //OnInit
        public const string OnInit = "OnInit";
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialTypeMetadata.Id); }
        }

        //name
        public const string _name = "_name";
        public const string Name = "Name";
        public static System.Windows.PropertyPath NamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialTypeMetadata.Name); }
        }

        //concurrencyTracking
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public static System.Windows.PropertyPath ConcurrencyTrackingPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialTypeMetadata.ConcurrencyTracking); }
        }

        //cultureName
        public const string _cultureName = "_cultureName";
        /// <summary>
        /// CultureName is its own member next to Name. The two paths are built from different
        /// constants, so a binding to one never reads the other.
        /// </summary>
        public const string CultureName = "CultureName";
        public static System.Windows.PropertyPath CultureNamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialTypeMetadata.CultureName); }
        }

        //materialFile
        public const string MaterialFile = "MaterialFile";
        /// <summary>
        /// MaterialFile here is a constant of this class, separate from
        /// MaterialFileReceiptMetadata.MaterialFile even though both hold the same text. The
        /// global:: qualified getter always picks this class's constant.
        /// </summary>
        public static System.Windows.PropertyPath MaterialFilePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MaterialTypeMetadata.MaterialFile); }
        }
    }
}
