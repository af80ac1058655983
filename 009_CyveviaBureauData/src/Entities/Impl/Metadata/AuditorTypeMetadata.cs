/*
 * Gives the name strings of an auditor type as constants, and a fresh WPF PropertyPath for each
 * PascalCase name but OnInit, in the same shape as the other metadata classes here.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class AuditorTypeMetadata
      {
             //property name constants
            public const string OnInit = "OnInit";
            public const string _id = "_id";
            public const string Id = "Id";
            public const string _name = "_name";
            public const string Name = "Name";
            public const string _concurrencyTracking = "_concurrencyTracking";
            public const string ConcurrencyTracking = "ConcurrencyTracking";
            /// <summary>
            /// CultureName follows ConcurrencyTracking here, the reverse of
            /// AssignmentTaskTypeMetadata; the order has no effect on the values.
            /// </summary>
            public const string _cultureName = "_cultureName";
            public const string CultureName = "CultureName";
            public const string Person = "Person";
            
            //Property-paths
            public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
            public static PropertyPath NamePath { get { return new PropertyPath(Name); } }
            public static PropertyPath ConcurrencyTrackingPath { get { return new PropertyPath(ConcurrencyTracking); } }
            public static PropertyPath CultureNamePath { get { return new PropertyPath(CultureName); } }
            /// <summary>
            /// Person is the one name here without an underscore form.
            /// </summary>
            public static PropertyPath PersonPath { get { return new PropertyPath(AuditorTypeMetadata.Person); } }

      }
}
