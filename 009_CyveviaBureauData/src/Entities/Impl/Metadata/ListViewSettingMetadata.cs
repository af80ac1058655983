/*
 * Names the five scalar members of the list-view setting entity. Each one has an underscore field
 * name, a plain property name, and a PropertyPath that is built from the plain name on every read.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using Cyvevia.Base.Metadata;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class ListViewSettingMetadata
    {
        //id
        public const string _id = "_id";
        public const string Id = "Id";
        public static System.Windows.PropertyPath IdPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewSettingMetadata.Id); }
        }

        //administratorFk
        public const string _administratorFk = "_administratorFk";
        public const string AdministratorFk = "AdministratorFk";
        /// <summary>
        /// AdministratorFk and ListViewTypeFk are stored here only as names. The path text equals
        /// the constant, so AdministratorFkPath.Path reads "AdministratorFk".
        /// </summary>
        public static System.Windows.PropertyPath AdministratorFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewSettingMetadata.AdministratorFk); }
        }

        //key
        public const string _key = "_key";
        public const string Key = "Key";
        /// <summary>
        /// Key and Value are separate names, each with its own path. Because the getter passes the
        /// plain constant, editing that constant changes both the string and the path together.
        /// </summary>
        public static System.Windows.PropertyPath KeyPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewSettingMetadata.Key); }
        }

        //value
        public const string _value = "_value";
        public const string Value = "Value";
        public static System.Windows.PropertyPath ValuePath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewSettingMetadata.Value); }
        }

        //listViewTypeFk
        public const string _listViewTypeFk = "_listViewTypeFk";
        public const string ListViewTypeFk = "ListViewTypeFk";
        public static System.Windows.PropertyPath ListViewTypeFkPath
        {
            get { return new System.Windows.PropertyPath(global::Cyvevia.Bureau.Data.Entities.Impl.Metadata.ListViewSettingMetadata.ListViewTypeFk); }
        }
    }
}
