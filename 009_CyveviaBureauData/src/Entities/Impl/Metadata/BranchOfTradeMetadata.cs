/*
 * Holds the name strings of a branch of trade as constants, and exposes a PropertyPath for each of
 * its four PascalCase names: Id, Code, Description and ConcurrencyTracking.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class BranchOfTradeMetadata
      {
             //property name constants
            public const string _id = "_id";
            public const string Id = "Id";
            /// <summary>
            /// Code and Description take the place of the Name pair found in most sibling classes.
            /// </summary>
            public const string _code = "_code";
            public const string Code = "Code";
            public const string _description = "_description";
            public const string Description = "Description";
            public const string _concurrencyTracking = "_concurrencyTracking";
            public const string ConcurrencyTracking = "ConcurrencyTracking";
            
            //Property-paths
            public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
            public static PropertyPath CodePath { get { return new PropertyPath(Code); } }
            public static PropertyPath DescriptionPath { get { return new PropertyPath(Description); } }
            /// <summary>
            /// A new PropertyPath is made on each access, so two reads return different objects and
            /// comparing them by reference gives false.
            /// </summary>
            public static PropertyPath ConcurrencyTrackingPath { get { return new PropertyPath(ConcurrencyTracking); } }

      }
}
