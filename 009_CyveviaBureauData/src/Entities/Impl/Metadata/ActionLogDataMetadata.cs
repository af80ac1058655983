/*
 * Gives the ActionLogData member names as constants, and wraps each public name in a PropertyPath,
 * so binding code and code that refers to these members by name share one spelling.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	public static class ActionLogDataMetadata
	{

		public const string _id = "_id";
		public const string Id = "Id";
		public static PropertyPath IdPath => new PropertyPath(Id);

		/// <summary>
		/// ActionLogFk and ActionLog are separate names. ActionLog has no underscore form, and its
		/// path is the only one here written with the class prefix.
		/// </summary>
		public const string _actionLogFk = "_actionLogFk";
		public const string ActionLogFk = "ActionLogFk";
		public static PropertyPath ActionLogFkPath => new PropertyPath(ActionLogFk);

		public const string _propertyName = "_propertyName";
		public const string PropertyName = "PropertyName";
		public static PropertyPath PropertyNamePath => new PropertyPath(PropertyName);

		public const string _originalData = "_originalData";
		public const string OriginalData = "OriginalData";
		public static PropertyPath OriginalDataPath => new PropertyPath(OriginalData);

		public const string _changedData = "_changedData";
		public const string ChangedData = "ChangedData";
		public static PropertyPath ChangedDataPath => new PropertyPath(ChangedData);

		public const string ActionLog = "ActionLog";
		public static PropertyPath ActionLogPath => new PropertyPath(ActionLogDataMetadata.ActionLog);

	}

}
