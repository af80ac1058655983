/*
 * Collects the member names of an operation type as string constants, grouped into property names,
 * function names and property paths. Most property names pair an underscore backing-field name
 * with its property name. Command, OperationAssignmentType, OperationPeriodType and
 * CheckPointTypes stand alone. Each path getter creates a new PropertyPath from one property-name
 * constant on every read. The function names get no path.
 */
namespace Cyvevia.Bureau.Data.Entities.Impl.Metadata
{
	#region using

	using System.Windows;

	#endregion

	/// <summary>
	/// Because the constants are const, their values are compiled into callers, so a changed string
	/// reaches other assemblies only once they are rebuilt.
	/// </summary>
	public static class OperationTypeMetadata
	{
		#region Property Names

		/// <summary>
		/// OnInit is the only entry in this region with neither a field pair nor a path getter.
		/// </summary>
		public const string OnInit = "OnInit";

		public const string _id = "_id";
		public const string Id = "Id";

		public const string _name = "_name";
		public const string Name = "Name";

		public const string _commandFk = "_commandFk";
		public const string CommandFk = "CommandFk";

		public const string _isActive = "_isActive";
		public const string IsActive = "IsActive";

		public const string _isSystemDefined = "_isSystemDefined";
		public const string IsSystemDefined = "IsSystemDefined";

		public const string _description = "_description";
		public const string Description = "Description";

		public const string _order = "_order";
		public const string Order = "Order";

		public const string _isSingular = "_isSingular";
		public const string IsSingular = "IsSingular";

		public const string _operationAssignmentTypeFk = "_operationAssignmentTypeFk";
		public const string OperationAssignmentTypeFk = "OperationAssignmentTypeFk";

		public const string _operationPeriodTypeFk = "_operationPeriodTypeFk";
		public const string OperationPeriodTypeFk = "OperationPeriodTypeFk";

		public const string _isDeleted = "_isDeleted";
		public const string IsDeleted = "IsDeleted";

		public const string _concurrencyTracking = "_concurrencyTracking";
		public const string ConcurrencyTracking = "ConcurrencyTracking";

		public const string _canUserChangeCommand = "_canUserChangeCommand";
		public const string CanUserChangeCommand = "CanUserChangeCommand";

		public const string _guidIdentifier = "_guidIdentifier";
		public const string GuidIdentifier = "GuidIdentifier";

		/// <summary>
		/// The string keeps the spelling Calender and has to match the entity member character for
		/// character, because a PropertyPath finds its member by name only when it is resolved.
		/// </summary>
		public const string _isCalenderPeriodic = "_isCalenderPeriodic";
		public const string IsCalenderPeriodic = "IsCalenderPeriodic";

		public const string _isTimeTracked = "_isTimeTracked";
		public const string IsTimeTracked = "IsTimeTracked";

		public const string _isTimeviewNameWithDates = "_isTimeviewNameWithDates";
		public const string IsTimeviewNameWithDates = "IsTimeviewNameWithDates";

		/// <summary>
		/// Names from here to the end of the region have no underscore partner, but each of them
		/// gets a path getter below.
		/// </summary>
		public const string Command = "Command";

		public const string OperationAssignmentType = "OperationAssignmentType";

		public const string OperationPeriodType = "OperationPeriodType";

		public const string CheckPointTypes = "CheckPointTypes";

		#endregion

		#region Function names

		/// <summary>
		/// Function names are kept as strings only, with no PropertyPath getter for Validate or
		/// IsValid.
		/// </summary>
		public const string Validate = "Validate";

		public const string IsValid = "IsValid";

		#endregion

		#region Property Paths

		public static PropertyPath IdPath
		{
			// Inside the class the unqualified constant resolves to the same value as
			// OperationTypeMetadata.Id. The unqualified getters here and the qualified ones from
			// CommandPath on therefore behave alike.
			get { return new PropertyPath(Id); }
		}

		public static PropertyPath NamePath
		{
			get { return new PropertyPath(Name); }
		}

		public static PropertyPath CommandFkPath
		{
			get { return new PropertyPath(CommandFk); }
		}

		public static PropertyPath IsActivePath
		{
			get { return new PropertyPath(IsActive); }
		}

		public static PropertyPath IsSystemDefinedPath
		{
			get { return new PropertyPath(IsSystemDefined); }
		}

		public static PropertyPath DescriptionPath
		{
			get { return new PropertyPath(Description); }
		}

		public static PropertyPath OrderPath
		{
			get { return new PropertyPath(Order); }
		}

		public static PropertyPath IsSingularPath
		{
			get { return new PropertyPath(IsSingular); }
		}

		public static PropertyPath OperationAssignmentTypeFkPath
		{
			get { return new PropertyPath(OperationAssignmentTypeFk); }
		}

		public static PropertyPath OperationPeriodTypeFkPath
		{
			get { return new PropertyPath(OperationPeriodTypeFk); }
		}

		public static PropertyPath IsDeletedPath
		{
			get { return new PropertyPath(IsDeleted); }
		}

		public static PropertyPath ConcurrencyTrackingPath
		{
			get { return new PropertyPath(ConcurrencyTracking); }
		}
        public static PropertyPath CanUserChangeCommandPath
        {
            get { return new PropertyPath(CanUserChangeCommand); }
        }

		public static PropertyPath GuidIdentifierPath
		{
			get { return new PropertyPath(GuidIdentifier); }
		}

		public static PropertyPath IsCalenderPeriodicPath
		{
			get { return new PropertyPath(IsCalenderPeriodic); }
		}

		public static PropertyPath IsTimeTrackedPath
		{
			get { return new PropertyPath(IsTimeTracked); }
		}

		public static PropertyPath IsTimeviewNameWithDatesPath
		{
			get { return new PropertyPath(IsTimeviewNameWithDates); }
		}

		public static PropertyPath CommandPath
		{
			get { return new PropertyPath(OperationTypeMetadata.Command); }
		}

		public static PropertyPath OperationAssignmentTypePath
		{
			get { return new PropertyPath(OperationTypeMetadata.OperationAssignmentType); }
		}

		public static PropertyPath OperationPeriodTypePath
		{
			get { return new PropertyPath(OperationTypeMetadata.OperationPeriodType); }
		}

		public static PropertyPath CheckPointTypesPath
		{
			get { return new PropertyPath(OperationTypeMetadata.CheckPointTypes); }
		}
		#endregion
	}
}
