/*
 * Holds four member names of the official-type rule engine interface as string constants.
 * AllDateClashes, ParentOfficial and AllRolesForOfficial have PropertyPath getters, but
 * ValidateRules does not. Each getter builds a new path per read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for IOfficialTypeRuleEngine
	/// </summary>
	public static class IOfficialTypeRuleEngineMetadata
	{
		public const string ValidateRules = "ValidateRules";
		public const string AllDateClashes = "AllDateClashes";
		public const string ParentOfficial = "ParentOfficial";
		public const string AllRolesForOfficial = "AllRolesForOfficial";

		public static System.Windows.PropertyPath AllDateClashesPath { get { return new PropertyPath(AllDateClashes); } }
		public static System.Windows.PropertyPath ParentOfficialPath { get { return new PropertyPath(ParentOfficial); } }
		public static System.Windows.PropertyPath AllRolesForOfficialPath { get { return new PropertyPath(AllRolesForOfficial); } }
	}
}
