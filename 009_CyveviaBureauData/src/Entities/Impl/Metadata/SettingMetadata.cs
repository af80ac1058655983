/*
 * Lists the members of a setting entity (AdministratorFk, Key, Value, SettingTypeAsInt and others)
 * as string constants. A new PropertyPath is created from a plain name whenever a getter is read.
 */
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
    public static class SettingMetadata
    {        
        public const string _id = "_id";
        public const string Id = "Id";
        
        public const string _administratorFk = "_administratorFk";
        public const string AdministratorFk = "AdministratorFk";
        
        public const string _key = "_key";
        public const string Key = "Key";
        
        public const string _value = "_value";
        public const string Value = "Value";
        
        public const string _settingTypeAsInt = "_settingTypeAsInt";
        public const string SettingTypeAsInt = "SettingTypeAsInt";

        /// <summary>
        /// People_Administrator keeps its inner underscore in both the constant and its getter
        /// name. PropertyPath treats the whole string as one member name, since an underscore is
        /// not a path separator.
        /// </summary>
        public const string People_Administrator = "People_Administrator";
        
		public static PropertyPath IdPath {
			get { return new PropertyPath( Id );}
		}

		public static PropertyPath AdministratorFkPath {
			get { return new PropertyPath( AdministratorFk );}
		}

		public static PropertyPath KeyPath {
			get { return new PropertyPath( Key );}
		}

		public static PropertyPath ValuePath {
			get { return new PropertyPath( Value );}
		}

		public static PropertyPath SettingTypeAsIntPath {
			get { return new PropertyPath( SettingTypeAsInt );}
		}

		public static PropertyPath People_AdministratorPath { 
			get { return new PropertyPath( SettingMetadata.People_Administrator ); } 
		}
    }
}
