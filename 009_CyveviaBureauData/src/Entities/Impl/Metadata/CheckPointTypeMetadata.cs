/*
 * Gathers the name strings of a check point type as constants, each equal to its identifier, and
 * exposes a PropertyPath for every paired PascalCase name and for Command, OperationType and
 * CheckPointEvent. The paired names run from flags such as IsActive and IsDeleted to the Fk names
 * and GuidIdentifier. Validate and IsValid are names without paths. Because the values are
 * compile-time constants, callers hold copies of them and see a change only after they are
 * rebuilt.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{     
      public static class CheckPointTypeMetadata
      {
             //property name constants
            public const string _id = "_id";
            public const string Id = "Id";
            public const string _name = "_name";
            public const string Name = "Name";
            public const string _isActive = "_isActive";
            public const string IsActive = "IsActive";
            /// <summary>
            /// IsSystemDefined, IsReko, IsDeliverance and IsToDo each follow the same pair-and-path
            /// pattern as IsActive.
            /// </summary>
            public const string _isSystemDefined = "_isSystemDefined";
            public const string IsSystemDefined = "IsSystemDefined";
            public const string _isReko = "_isReko";
            public const string IsReko = "IsReko";
            public const string _isDeliverance = "_isDeliverance";
            public const string IsDeliverance = "IsDeliverance";
            public const string _isToDo = "_isToDo";
            public const string IsToDo = "IsToDo";
            /// <summary>
            /// CommandFk, OperationTypeFk and CheckPointEventFk each have a counterpart without the
            /// Fk suffix further down: Command, OperationType and CheckPointEvent.
            /// </summary>
            public const string _commandFk = "_commandFk";
            public const string CommandFk = "CommandFk";
            public const string _order = "_order";
            public const string Order = "Order";
            public const string _operationTypeFk = "_operationTypeFk";
            public const string OperationTypeFk = "OperationTypeFk";
            public const string _description = "_description";
            public const string Description = "Description";
            public const string _isDeleted = "_isDeleted";
            public const string IsDeleted = "IsDeleted";
            public const string _concurrencyTracking = "_concurrencyTracking";
            public const string ConcurrencyTracking = "ConcurrencyTracking";
            public const string _canUserChangeCommand = "_canUserChangeCommand";
            public const string CanUserChangeCommand = "CanUserChangeCommand";
            /// <summary>
            /// GuidIdentifier is spelled the same here as in CheckPointMetadata, so the
            /// GuidIdentifierPath objects of both classes hold the path string GuidIdentifier.
            /// </summary>
            public const string _guidIdentifier = "_guidIdentifier";
            public const string GuidIdentifier = "GuidIdentifier";
            public const string _checkPointEventFk = "_checkPointEventFk";
            public const string CheckPointEventFk = "CheckPointEventFk";
            /// <summary>
            /// CanInActivateCheckPoint keeps its exact spelling, including the capital A, and a
            /// path built from it only finds a member spelled the same way.
            /// </summary>
            public const string _canInActivateCheckPoint = "_canInActivateCheckPoint";
            public const string CanInActivateCheckPoint = "CanInActivateCheckPoint";
            public const string Command = "Command";
            public const string OperationType = "OperationType";
            public const string CheckPointEvent = "CheckPointEvent";
            /// <summary>
            /// Validate and IsValid have no underscore forms and no PropertyPath, so they are
            /// available only as plain strings.
            /// </summary>
            public const string Validate = "Validate";
            public const string IsValid = "IsValid";
            
            //Property-paths
            public static PropertyPath IdPath { get { return new PropertyPath(Id); } }
            public static PropertyPath NamePath { get { return new PropertyPath(Name); } }
            public static PropertyPath IsActivePath { get { return new PropertyPath(IsActive); } }
            public static PropertyPath IsSystemDefinedPath { get { return new PropertyPath(IsSystemDefined); } }
            public static PropertyPath IsRekoPath { get { return new PropertyPath(IsReko); } }
            public static PropertyPath IsDeliverancePath { get { return new PropertyPath(IsDeliverance); } }
            public static PropertyPath IsToDoPath { get { return new PropertyPath(IsToDo); } }
            public static PropertyPath CommandFkPath { get { return new PropertyPath(CommandFk); } }
            public static PropertyPath OrderPath { get { return new PropertyPath(Order); } }
            public static PropertyPath OperationTypeFkPath { get { return new PropertyPath(OperationTypeFk); } }
            public static PropertyPath DescriptionPath { get { return new PropertyPath(Description); } }
            public static PropertyPath IsDeletedPath { get { return new PropertyPath(IsDeleted); } }
            public static PropertyPath ConcurrencyTrackingPath { get { return new PropertyPath(ConcurrencyTracking); } }
            public static PropertyPath CanUserChangeCommandPath { get { return new PropertyPath(CanUserChangeCommand); } }
            public static PropertyPath GuidIdentifierPath { get { return new PropertyPath(GuidIdentifier); } }
            public static PropertyPath CheckPointEventFkPath { get { return new PropertyPath(CheckPointEventFk); } }
            public static PropertyPath CanInActivateCheckPointPath { get { return new PropertyPath(CanInActivateCheckPoint); } }
            /// <summary>
            /// These three use class-qualified constants, which resolve to the same values as
            /// unqualified references.
            /// </summary>
            public static PropertyPath CommandPath { get { return new PropertyPath(CheckPointTypeMetadata.Command); } }
            public static PropertyPath OperationTypePath { get { return new PropertyPath(CheckPointTypeMetadata.OperationType); } }
            public static PropertyPath CheckPointEventPath { get { return new PropertyPath(CheckPointTypeMetadata.CheckPointEvent); } }

      }
}
