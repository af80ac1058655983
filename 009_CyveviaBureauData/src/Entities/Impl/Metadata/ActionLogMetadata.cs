/*
 * Collects the ActionLog member names as constants: underscore and public pairs for the stored
 * values, single public names for related objects, and names ending in Name for display text.
 * Every public name except OnInit also has a PropertyPath, built from its constant on each read,
 * so a path always carries the constant's current text.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class ActionLogMetadata
	{

		/// <summary>
		/// OnInit is only a string; no PropertyPath is offered for it.
		/// </summary>
		public const string OnInit = "OnInit";

		/// <summary>
		/// Each underscore constant's text is its own identifier. It is the same word as the public
		/// name after it, with a leading underscore and a lower-case first letter.
		/// </summary>
		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		public const string _actionTypeFk = "_actionTypeFk";
		public const string ActionTypeFk = "ActionTypeFk";
		public static PropertyPath ActionTypeFkPath => new PropertyPath(ActionTypeFk);

		public const string _entityTypeFk = "_entityTypeFk";
		public const string EntityTypeFk = "EntityTypeFk";
		public static PropertyPath EntityTypeFkPath => new PropertyPath(EntityTypeFk);

		public const string _entityId = "_entityId";
		public const string EntityId = "EntityId";
		public static PropertyPath EntityIdPath => new PropertyPath(EntityId);

		public const string _administratorId = "_administratorId";
		public const string AdministratorId = "AdministratorId";
		public static PropertyPath AdministratorIdPath => new PropertyPath(AdministratorId);

		public const string _administratorName = "_administratorName";
		public const string AdministratorName = "AdministratorName";
		public static PropertyPath AdministratorNamePath => new PropertyPath(AdministratorName);

		public const string _systemTypeFk = "_systemTypeFk";
		public const string SystemTypeFk = "SystemTypeFk";
		public static PropertyPath SystemTypeFkPath => new PropertyPath(SystemTypeFk);

		public const string _personId = "_personId";
		public const string PersonId = "PersonId";
		public static PropertyPath PersonIdPath => new PropertyPath(PersonId);

		public const string _loggedOn = "_loggedOn";
		public const string LoggedOn = "LoggedOn";
		public static PropertyPath LoggedOnPath => new PropertyPath(LoggedOn);

		public const string _systemPartTypeFk = "_systemPartTypeFk";
		public const string SystemPartTypeFk = "SystemPartTypeFk";
		public static PropertyPath SystemPartTypeFkPath => new PropertyPath(SystemPartTypeFk);

		/// <summary>
		/// These names have no underscore form. Their paths go through the class-qualified
		/// constant, which holds the same value as the bare name.
		/// </summary>
		public const string ActionType = "ActionType";
		public static PropertyPath ActionTypePath => new PropertyPath(ActionLogMetadata.ActionType);

		public const string EntityType = "EntityType";
		public static PropertyPath EntityTypePath => new PropertyPath(ActionLogMetadata.EntityType);

		public const string SystemType = "SystemType";
		public static PropertyPath SystemTypePath => new PropertyPath(ActionLogMetadata.SystemType);

		public const string ActionLogData = "ActionLogData";
		public static PropertyPath ActionLogDataPath => new PropertyPath(ActionLogMetadata.ActionLogData);

		public const string SystemPartType = "SystemPartType";
		public static PropertyPath SystemPartTypePath => new PropertyPath(ActionLogMetadata.SystemPartType);

		/// <summary>
		/// The names from here on end in Name and have no underscore form either, and their paths
		/// use the bare constant.
		/// </summary>
		public const string PersonName = "PersonName";
		public static PropertyPath PersonNamePath => new PropertyPath(PersonName);

		public const string ActionTypeName = "ActionTypeName";
		public static PropertyPath ActionTypeNamePath => new PropertyPath(ActionTypeName);

		public const string EntityTypeName = "EntityTypeName";
		public static PropertyPath EntityTypeNamePath => new PropertyPath(EntityTypeName);

		public const string SystemTypeName = "SystemTypeName";
		public static PropertyPath SystemTypeNamePath => new PropertyPath(SystemTypeName);

		public const string SystemPartTypeName = "SystemPartTypeName";
		public static PropertyPath SystemPartTypeNamePath => new PropertyPath(SystemPartTypeName);

	}

}
