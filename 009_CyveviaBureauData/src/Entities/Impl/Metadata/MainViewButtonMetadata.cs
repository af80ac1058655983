/*
 * Holds the member names of the main-view button entity. Id, Data, Name, Type and
 * ConcurrencyTracking have field and property constants with PropertyPath getters; Image has only
 * a property name and a path.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class MainViewButtonMetadata
    {
        //id
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MainViewButtonMetadata.Id); }
        }

        //data
        public const string _data = "_data";
        public const string Data = "Data";
        public static System.Windows.PropertyPath DataPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MainViewButtonMetadata.Data); }
        }

        //name
        public const string _name = "_name";
        public const string Name = "Name";
        public static System.Windows.PropertyPath NamePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MainViewButtonMetadata.Name); }
        }

        //type
        public const string _type = "_type";
        /// <summary>
        /// This constant named Type hides the System.Type brought in by the using directive
        /// everywhere inside this class. The getters refer to constants through the full global::
        /// name so that they stay unambiguous.
        /// </summary>
        public const string Type = "Type";
        public static System.Windows.PropertyPath TypePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MainViewButtonMetadata.Type); }
        }

        //concurrencyTracking
        public const string _concurrencyTracking = "_concurrencyTracking";
        public const string ConcurrencyTracking = "ConcurrencyTracking";
        public static System.Windows.PropertyPath ConcurrencyTrackingPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MainViewButtonMetadata.ConcurrencyTracking); }
        }

        //image
        public const string Image = "Image";
        /// <summary>
        /// Image has no underscore field constant, so these names offer nothing for its backing
        /// field. ImagePath still builds a one-step path from the plain name.
        /// </summary>
        public static System.Windows.PropertyPath ImagePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.MainViewButtonMetadata.Image); }
        }
    }
}
