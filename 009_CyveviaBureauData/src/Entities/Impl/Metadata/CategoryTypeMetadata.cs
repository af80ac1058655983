/*
 * Provides the name strings of a category type as constants, with a PropertyPath for each
 * PascalCase name, covering only Id, Name and ConcurrencyTracking.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class CategoryTypeMetadata
      {
             //property name constants
            public const string _id = "_id";
            public const string Id = "Id";
            public const string _name = "_name";
            public const string Name = "Name";
            public const string _concurrencyTracking = "_concurrencyTracking";
            public const string ConcurrencyTracking = "ConcurrencyTracking";
            
            //Property-paths
            public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
            public static PropertyPath NamePath { get { return new PropertyPath(Name); } }
            public static PropertyPath ConcurrencyTrackingPath { get { return new PropertyPath(ConcurrencyTracking); } }

      }
}
