/*
 * Keeps the add-new-person view model's member names as string constants. Only facade, PersonB,
 * PersonVMB and PreExistingToUseInstead are also wrapped as WPF PropertyPath values; every other
 * name is available only as a string. Each string has to match its member's name letter for
 * letter, because nothing here ties it to the member.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Metadata
{
	/// <summary>
	/// Constant class to hold metadata member names for BaseAddNewPersonVM
	/// </summary>
	public static class BaseAddNewPersonVMMetadata
	{
		public const string personDbFacade = "personDbFacade";
		public const string ssnDuplicateHandlerFacade = "ssnDuplicateHandlerFacade";
		public const string ssnSingleDialogSubjectMonitorAgent = "ssnSingleDialogSubjectMonitorAgent";
		public const string facade = "facade";
		public const string PersonB = "PersonB";
		public const string PersonVMB = "PersonVMB";
		public const string PreExistingToUseInstead = "PreExistingToUseInstead";
		public const string IsOkAllowed = "IsOkAllowed";
		public const string AfterSetPerson = "AfterSetPerson";
		public const string UsePreExistingAsNew = "UsePreExistingAsNew";
		public const string PersonPropertyChanged = "PersonPropertyChanged";
		public const string SavePerson = "SavePerson";

		/// <summary>
		/// Each getter builds a new PropertyPath on every read, so two reads give different
		/// objects. The path has one step because the name contains no dot or bracket.
		/// </summary>
		public static System.Windows.PropertyPath facadePath { get { return new PropertyPath(facade); } }
		public static System.Windows.PropertyPath PersonBPath { get { return new PropertyPath(PersonB); } }
		public static System.Windows.PropertyPath PersonVMBPath { get { return new PropertyPath(PersonVMB); } }
		public static System.Windows.PropertyPath PreExistingToUseInsteadPath { get { return new PropertyPath(PreExistingToUseInstead); } }
	}
}
