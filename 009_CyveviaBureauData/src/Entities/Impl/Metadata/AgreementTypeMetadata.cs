/*
 * Holds the name strings of an agreement type as constants whose values equal their own
 * identifiers, and turns every PascalCase name but OnInit into a WPF PropertyPath for binding.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class AgreementTypeMetadata
      {
             //property name constants
            public const string OnInit = "OnInit";
            public const string _id = "_id";
            public const string Id = "Id";
            public const string _name = "_name";
            public const string Name = "Name";
            public const string _concurrencyTracking = "_concurrencyTracking";
            public const string ConcurrencyTracking = "ConcurrencyTracking";
            public const string Agreement = "Agreement";
            
            //Property-paths
            public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
            public static PropertyPath NamePath { get { return new PropertyPath(Name); } }
            public static PropertyPath ConcurrencyTrackingPath { get { return new PropertyPath(ConcurrencyTracking); } }
            /// <summary>
            /// Agreement has no underscore partner, and qualifying it with the class name gives the
            /// same string as the unqualified references above.
            /// </summary>
            public static PropertyPath AgreementPath { get { return new PropertyPath(AgreementTypeMetadata.Agreement); } }

      }
}
