/*
 * Supplies the name strings of an assignment task type as constants that repeat their identifiers,
 * and builds a PropertyPath for each PascalCase name except OnInit. Underscore constants get no
 * path, so code that binds must use the PascalCase forms.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class AssignmentTaskTypeMetadata
      {
             //property name constants
            public const string OnInit = "OnInit";
            public const string _id = "_id";
            public const string Id = "Id";
            public const string _name = "_name";
            public const string Name = "Name";
            public const string _abbreviation = "_abbreviation";
            public const string Abbreviation = "Abbreviation";
            public const string _cultureName = "_cultureName";
            public const string CultureName = "CultureName";
            public const string _concurrencyTracking = "_concurrencyTracking";
            public const string ConcurrencyTracking = "ConcurrencyTracking";
            public const string ClientAssignmentTaskType = "ClientAssignmentTaskType";
            
            //Property-paths
            public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
            public static PropertyPath NamePath { get { return new PropertyPath(Name); } }
            public static PropertyPath AbbreviationPath { get { return new PropertyPath(Abbreviation); } }
            public static PropertyPath CultureNamePath { get { return new PropertyPath(CultureName); } }
            public static PropertyPath ConcurrencyTrackingPath { get { return new PropertyPath(ConcurrencyTracking); } }
            /// <summary>
            /// ClientAssignmentTaskType is paired with no underscore constant, unlike every name
            /// above it.
            /// </summary>
            public static PropertyPath ClientAssignmentTaskTypePath { get { return new PropertyPath(AssignmentTaskTypeMetadata.ClientAssignmentTaskType); } }

      }
}
