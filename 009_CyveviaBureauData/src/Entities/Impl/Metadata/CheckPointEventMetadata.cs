/*
 * Lists the name strings of a check point event as constants whose values match their identifiers,
 * and builds a new PropertyPath on every read for each PascalCase name except OnInit.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class CheckPointEventMetadata
      {
             //property name constants
            public const string OnInit = "OnInit";
            public const string _id = "_id";
            public const string Id = "Id";
            public const string _description = "_description";
            public const string Description = "Description";
            /// <summary>
            /// Application and CultureName follow the usual underscore-then-PascalCase pairing.
            /// </summary>
            public const string _application = "_application";
            public const string Application = "Application";
            public const string _cultureName = "_cultureName";
            public const string CultureName = "CultureName";
            /// <summary>
            /// CheckPointType and Name have no underscore forms, so Name here has no matching _name
            /// constant.
            /// </summary>
            public const string CheckPointType = "CheckPointType";
            public const string Name = "Name";
            
            //Property-paths
            public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
            public static PropertyPath DescriptionPath { get { return new PropertyPath(Description); } }
            public static PropertyPath ApplicationPath { get { return new PropertyPath(Application); } }
            public static PropertyPath CultureNamePath { get { return new PropertyPath(CultureName); } }
            public static PropertyPath CheckPointTypePath { get { return new PropertyPath(CheckPointEventMetadata.CheckPointType); } }
            /// <summary>
            /// NamePath is declared last, after CheckPointTypePath, following the order of the
            /// constants above.
            /// </summary>
            public static PropertyPath NamePath { get { return new PropertyPath(Name); } }

      }
}
