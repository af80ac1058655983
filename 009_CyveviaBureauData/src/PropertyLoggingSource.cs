using Cyvevia.Bureau.Data.Enums;
using System;

namespace Cyvevia.Bureau.Data
{
	/// <summary>
	/// Simple static class for use with PropertyLogging. Set one time and use after.
	/// </summary>
	public static class PropertyLoggingSource
	{
		/// <summary>
		/// Defines the system type.
		/// </summary>
		public static SystemTypeEnum SystemType { get; private set; }

		public static int? LoggedInAdministratorId { get; private set; }

		public static string AdministratorName { get; private set; }

		/// <summary>
		///  Application part.
		/// </summary>
		public static SystemPartTypeEnum SystemPart { get; private set; }

		/// <summary>
		/// SystemPart starts as Undefined so that the first SetSystemPart call can claim it.
		/// </summary>
		static PropertyLoggingSource()
		{
			SystemPart = SystemPartTypeEnum.Undefined;
		}

		/// <summary>
		/// Allows the log source to be changed after initialisation.
		/// </summary>
		/// <param name="systemType"></param>
		/// <param name="loggedInAdministratorId"></param>
		/// <param name="administratorName"></param>
		public static void SetLogSource(SystemTypeEnum systemType, Nullable<int> loggedInAdministratorId, string administratorName)
		{
			SystemType = systemType;
			LoggedInAdministratorId = loggedInAdministratorId;
			AdministratorName = administratorName;
		}

		/// <summary>
		/// Changes only the administrator; SystemType keeps its value.
		/// </summary>
		public static void SetLogSource(Nullable<int> loggedInAdministratorId, string administratorName)
		{
			LoggedInAdministratorId = loggedInAdministratorId;
			AdministratorName = administratorName;
		}


		/// <summary>
		/// Only the first call sets the part, until ResetSystemPart is called. Later calls leave
		/// the part unchanged and return the one already set, so callers can compare it with their
		/// own.
		/// </summary>
		public static SystemPartTypeEnum SetSystemPart(SystemPartTypeEnum systemPart)
		{
			if (SystemPart == SystemPartTypeEnum.Undefined)
			{
				SystemPart = systemPart;
			}

			return SystemPart;
		}

		public static void ResetSystemPart()
		{
			SystemPart = SystemPartTypeEnum.Undefined;
		}

		/// <summary>
		/// Allows the log source to be changed after initialisation.
		/// </summary>
		/// <param name="systemType"></param>
		public static void SetLogSource(SystemTypeEnum systemType)
		{
			SystemType = systemType;
		}

		public static void SetLogSource(int systemTypeId)
		{
			try
			{
				// Any int converts to the enum, so an id with no matching member is stored
				// unchanged.
				SystemType = (SystemTypeEnum)systemTypeId;
			}
			catch
			{
				SystemType = SystemTypeEnum.Undefined;
			}
		}
	}
}
