/*
 * Holds the member names of the official type entity. Id, Name, GroupId, MaxPositions and
 * CultureName are field and property constants with PropertyPath getters. OfficialGroupType and
 * DigitalSignatureSigner are names with paths, and OnInit is a method name.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class OfficialTypeMetadata
    {
        //OnInit
        public const string OnInit = "OnInit";
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficialTypeMetadata.Id); }
        }

        //name
        public const string _name = "_name";
        public const string Name = "Name";
        public static System.Windows.PropertyPath NamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficialTypeMetadata.Name); }
        }

        //groupId
        public const string _groupId = "_groupId";
        /// <summary>
        /// GroupId carries no Fk suffix, unlike the key names in the other metadata classes. The
        /// path text is exactly "GroupId", so that spelling is what a lookup by this constant
        /// seeks.
        /// </summary>
        public const string GroupId = "GroupId";
        public static System.Windows.PropertyPath GroupIdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficialTypeMetadata.GroupId); }
        }

        //maxPositions
        public const string _maxPositions = "_maxPositions";
        /// <summary>
        /// MaxPositions is only a name here. This class enforces no limit or range on its value.
        /// </summary>
        public const string MaxPositions = "MaxPositions";
        public static System.Windows.PropertyPath MaxPositionsPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficialTypeMetadata.MaxPositions); }
        }

        //cultureName
        public const string _cultureName = "_cultureName";
        public const string CultureName = "CultureName";
        public static System.Windows.PropertyPath CultureNamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficialTypeMetadata.CultureName); }
        }

        //officialGroupType
        public const string OfficialGroupType = "OfficialGroupType";
        public static System.Windows.PropertyPath OfficialGroupTypePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficialTypeMetadata.OfficialGroupType); }
        }

        //digitalSignatureSigner
        public const string DigitalSignatureSigner = "DigitalSignatureSigner";
        /// <summary>
        /// DigitalSignatureSigner has a name and a path but no underscore field constant, the same
        /// shape as OfficialGroupType above.
        /// </summary>
        public static System.Windows.PropertyPath DigitalSignatureSignerPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficialTypeMetadata.DigitalSignatureSigner); }
        }
    }
}
