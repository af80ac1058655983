/*
 * Lists authorization key name strings as constants whose values equal their identifiers, and
 * builds a new PropertyPath for each PascalCase name on every read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class AuthorizationKeysMetadata
      {
             //property name constants
            public const string _id = "_id";
            public const string Id = "Id";
            public const string _tag = "_tag";
            public const string Tag = "Tag";
            public const string _accessLevelFk = "_accessLevelFk";
            public const string AccessLevelFk = "AccessLevelFk";
            public const string AccessLevelTypes = "AccessLevelTypes";
            
            //Property-paths
            public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
            public static PropertyPath TagPath { get { return new PropertyPath(Tag); } }
            public static PropertyPath AccessLevelFkPath { get { return new PropertyPath(AccessLevelFk); } }
            /// <summary>
            /// AccessLevelTypes has no underscore twin.
            /// </summary>
            public static PropertyPath AccessLevelTypesPath { get { return new PropertyPath(AuthorizationKeysMetadata.AccessLevelTypes); } }

      }
}
