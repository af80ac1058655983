/*
 * Holds the names Id, Name and CultureName of the official group type entity. Each is an
 * underscore field constant, a property constant and a PropertyPath getter that is built new on
 * each read.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class OfficialGroupTypeMetadata
    {
        //id
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficialGroupTypeMetadata.Id); }
        }

        //name
        public const string _name = "_name";
        public const string Name = "Name";
        public static System.Windows.PropertyPath NamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficialGroupTypeMetadata.Name); }
        }

        //cultureName
        public const string _cultureName = "_cultureName";
        /// <summary>
        /// CultureName sits beside Name as its own member, with its own path text, so each binds
        /// independently.
        /// </summary>
        public const string CultureName = "CultureName";
        public static System.Windows.PropertyPath CultureNamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficialGroupTypeMetadata.CultureName); }
        }
    }
}
