/*
 * Holds the PropertyLoggingSource names as constants: four with a PropertyPath each, plus
 * SetLogSource, SetSystemPart and ResetSystemPart as bare strings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Metadata
{
	public static class PropertyLoggingSourceMetadata
	{

		/// <summary>
		/// SystemType has the same text as ActionLogMetadata.SystemType, but the two are separate
		/// constants.
		/// </summary>
		public const string SystemType = "SystemType";
		public static PropertyPath SystemTypePath => new PropertyPath(SystemType);

		public const string LoggedInAdministratorId = "LoggedInAdministratorId";
		public static PropertyPath LoggedInAdministratorIdPath => new PropertyPath(LoggedInAdministratorId);

		public const string AdministratorName = "AdministratorName";
		public static PropertyPath AdministratorNamePath => new PropertyPath(AdministratorName);

		public const string SystemPart = "SystemPart";
		public static PropertyPath SystemPartPath => new PropertyPath(SystemPart);

		/// <summary>
		/// These three have no PropertyPath; only their text is offered.
		/// </summary>
		public const string SetLogSource = "SetLogSource";

		public const string SetSystemPart = "SetSystemPart";

		public const string ResetSystemPart = "ResetSystemPart";

	}

}
