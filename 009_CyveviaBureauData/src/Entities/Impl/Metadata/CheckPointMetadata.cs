/*
 * Names the members of a check point as string constants, and wraps most PascalCase names in
 * PropertyPath objects built anew on each read. The class has no Id or ConcurrencyTracking
 * constants. Its underscore pairs are the two Fk names and IsActive, and the rest are names
 * without underscore forms.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class CheckPointMetadata
      {
             //property name constants
            public const string _checkPointTypeFk = "_checkPointTypeFk";
            public const string CheckPointTypeFk = "CheckPointTypeFk";
            public const string _operationFk = "_operationFk";
            public const string OperationFk = "OperationFk";
            public const string _isActive = "_isActive";
            public const string IsActive = "IsActive";
            public const string CheckPointType = "CheckPointType";
            public const string Operation = "Operation";
            /// <summary>
            /// IsTemplate, HasChildren, ChildItems, Order and GuidIdentifier have paths but no
            /// underscore forms in this class.
            /// </summary>
            public const string IsTemplate = "IsTemplate";
            public const string HasChildren = "HasChildren";
            public const string ChildItems = "ChildItems";
            public const string Order = "Order";
            /// <summary>
            /// GetName and GetAsObject are kept as strings only; no PropertyPath is defined for
            /// either.
            /// </summary>
            public const string GetName = "GetName";
            public const string GetAsObject = "GetAsObject";
            public const string GuidIdentifier = "GuidIdentifier";
            
            //Property-paths
            public static PropertyPath CheckPointTypeFkPath { get { return new PropertyPath(CheckPointTypeFk); } }
            public static PropertyPath OperationFkPath { get { return new PropertyPath(OperationFk); } }
            public static PropertyPath IsActivePath { get { return new PropertyPath(IsActive); } }
            /// <summary>
            /// CheckPointTypePath and OperationPath use the class-qualified constants, which give
            /// the same strings as the unqualified forms.
            /// </summary>
            public static PropertyPath CheckPointTypePath { get { return new PropertyPath(CheckPointMetadata.CheckPointType); } }
            public static PropertyPath OperationPath { get { return new PropertyPath(CheckPointMetadata.Operation); } }
            public static PropertyPath IsTemplatePath { get { return new PropertyPath(IsTemplate); } }
            public static PropertyPath HasChildrenPath { get { return new PropertyPath(HasChildren); } }
            public static PropertyPath ChildItemsPath { get { return new PropertyPath(ChildItems); } }
            public static PropertyPath OrderPath { get { return new PropertyPath(Order); } }
            public static PropertyPath GuidIdentifierPath { get { return new PropertyPath(GuidIdentifier); } }

      }
}
