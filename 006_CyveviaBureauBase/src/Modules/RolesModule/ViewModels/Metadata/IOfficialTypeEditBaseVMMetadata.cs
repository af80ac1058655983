/*
 * Holds the nine member names of the official-type edit base view model interface as string
 * constants, and each of them also has a PropertyPath getter. RemoveCommand is the only name
 * without a B suffix.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for IOfficialTypeEditBaseVM
	/// </summary>
	public static class IOfficialTypeEditBaseVMMetadata
	{
		public const string ClientOfficialObjectB = "ClientOfficialObjectB";
		public const string IsSelectableB = "IsSelectableB";
		public const string NameB = "NameB";
		public const string EndDateB = "EndDateB";
		public const string StartDateB = "StartDateB";
		public const string CustomTextB = "CustomTextB";
		public const string CurrentPeriodStartDateB = "CurrentPeriodStartDateB";
		public const string CurrentPeriodEndDateB = "CurrentPeriodEndDateB";
		public const string RemoveCommand = "RemoveCommand";

		/// <summary>
		/// Every getter builds a new PropertyPath on each read, so two reads are never the same
		/// object. The path names one property, since none of the names holds a dot or bracket.
		/// </summary>
		public static System.Windows.PropertyPath ClientOfficialObjectBPath { get { return new PropertyPath(ClientOfficialObjectB); } }
		public static System.Windows.PropertyPath IsSelectableBPath { get { return new PropertyPath(IsSelectableB); } }
		public static System.Windows.PropertyPath NameBPath { get { return new PropertyPath(NameB); } }
		public static System.Windows.PropertyPath EndDateBPath { get { return new PropertyPath(EndDateB); } }
		public static System.Windows.PropertyPath StartDateBPath { get { return new PropertyPath(StartDateB); } }
		public static System.Windows.PropertyPath CustomTextBPath { get { return new PropertyPath(CustomTextB); } }
		public static System.Windows.PropertyPath CurrentPeriodStartDateBPath { get { return new PropertyPath(CurrentPeriodStartDateB); } }
		public static System.Windows.PropertyPath CurrentPeriodEndDateBPath { get { return new PropertyPath(CurrentPeriodEndDateB); } }
		public static System.Windows.PropertyPath RemoveCommandPath { get { return new PropertyPath(RemoveCommand); } }
	}
}
