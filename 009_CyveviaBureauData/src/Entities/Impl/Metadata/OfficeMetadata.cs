/*
 * Holds the member names of the office entity. Id, Name, RegionFk, BureauInformationFk and
 * IsHeadquartered have underscore field names, property names and PropertyPath getters. Region,
 * BureauInformation, People, GuidIdentifier and AccessGuidIdentifier have only a property name and
 * a path, and OnInit names a method. Each getter builds a new PropertyPath from the matching plain
 * constant whenever it is read.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class OfficeMetadata
    {
        //OnInit
        public const string OnInit = "OnInit";
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficeMetadata.Id); }
        }

        //name
        public const string _name = "_name";
        public const string Name = "Name";
        public static System.Windows.PropertyPath NamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficeMetadata.Name); }
        }

        //regionFk
        public const string _regionFk = "_regionFk";
        /// <summary>
        /// RegionFk and the Region name further down are separate strings, each with its own path,
        /// so binding one never reaches the other.
        /// </summary>
        public const string RegionFk = "RegionFk";
        public static System.Windows.PropertyPath RegionFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficeMetadata.RegionFk); }
        }

        //bureauInformationFk
        public const string _bureauInformationFk = "_bureauInformationFk";
        public const string BureauInformationFk = "BureauInformationFk";
        public static System.Windows.PropertyPath BureauInformationFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficeMetadata.BureauInformationFk); }
        }

        //isHeadquartered
        public const string _isHeadquartered = "_isHeadquartered";
        /// <summary>
        /// IsHeadquartered is only a name here. This class places no limit on its value or on how
        /// many records may carry it.
        /// </summary>
        public const string IsHeadquartered = "IsHeadquartered";
        public static System.Windows.PropertyPath IsHeadquarteredPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficeMetadata.IsHeadquartered); }
        }

        //region
        public const string Region = "Region";
        public static System.Windows.PropertyPath RegionPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficeMetadata.Region); }
        }

        //bureauInformation
        public const string BureauInformation = "BureauInformation";
        public static System.Windows.PropertyPath BureauInformationPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficeMetadata.BureauInformation); }
        }

        //people
        public const string People = "People";
        /// <summary>
        /// People gets a one-step path. Reaching a member of each entry needs a longer path text,
        /// which the caller must build.
        /// </summary>
        public static System.Windows.PropertyPath PeoplePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficeMetadata.People); }
        }

        //OfficeGuidIdentifier
        public const string GuidIdentifier = "GuidIdentifier";
        /// <summary>
        /// The marker comment above says OfficeGuidIdentifier, but the constant's text is
        /// GuidIdentifier, with no prefix. Paths use the constant's text, so the member they look
        /// for is named GuidIdentifier.
        /// </summary>
        public static System.Windows.PropertyPath GuidIdentifierPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficeMetadata.GuidIdentifier); }
        }

        //OfficeAccessGuidIdentifier
        public const string AccessGuidIdentifier = "AccessGuidIdentifier";
        /// <summary>
        /// Here the path text is AccessGuidIdentifier. Like GuidIdentifier, it has no underscore
        /// field constant, unlike the scalar members at the top of the class.
        /// </summary>
        public static System.Windows.PropertyPath AccessGuidIdentifierPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.OfficeMetadata.AccessGuidIdentifier); }
        }
    }
}
