/*
 * Names the members of the role item data, namely an id, a type id, from and to dates with their
 * string forms, a type name and clash data, plus two more names. It exposes a new PropertyPath on
 * each read for each of the eight data names.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
    public static class RoleItemDataMetadata
    {
        /// <summary>
        /// FixDate and GetTypeName carry the same values as in the date clash item metadata, but
        /// they are separate constants with no path.
        /// </summary>
        public const String FixDate = "FixDate";
        public const String GetTypeName = "GetTypeName";
        
        public const String Id = "Id";
        public const String TypeId = "TypeId";
        public const String FromDate = "FromDate";
        /// <summary>
        /// FromDate and FromDateString, like ToDate and ToDateString, are distinct names and get
        /// distinct paths.
        /// </summary>
        public const String FromDateString = "FromDateString";
        public const String ToDate = "ToDate";
        public const String ToDateString = "ToDateString";
        public const String TypeName = "TypeName";
        public const String ClashData = "ClashData";

        /// <summary>
        /// Each getter returns a new PropertyPath wrapping one plain name, so no instance is shared
        /// across reads.
        /// </summary>
        public static PropertyPath IdPath
        {
            get
            {
                return new PropertyPath(Id);
            }
        }

        public static PropertyPath TypeIdPath
        {
            get
            {
                return new PropertyPath(TypeId);
            }
        }

        public static PropertyPath FromDatePath
        {
            get
            {
                return new PropertyPath(FromDate);
            }
        }

        public static PropertyPath FromDateStringPath
        {
            get
            {
                return new PropertyPath(FromDateString);
            }
        }

        public static PropertyPath ToDatePath
        {
            get
            {
                return new PropertyPath(ToDate);
            }
        }

        public static PropertyPath ToDateStringPath
        {
            get
            {
                return new PropertyPath(ToDateString);
            }
        }

        public static PropertyPath TypeNamePath
        {
            get
            {
                return new PropertyPath(TypeName);
            }
        }

        public static PropertyPath ClashDataPath
        {
            get
            {
                return new PropertyPath(ClashData);
            }
        }
    }
}
