/*
 * Names the list-manager interface members as string constants equal to their identifiers, with
 * PropertyPath getters for the five member names. Init and ShowList are strings only. All five
 * member texts also appear in PersonListManagerVMMetadata and must be kept identical by hand.
 */
using System.Windows;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Entities.Metadata;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels.Metadata
{
	public static class IPersonListManagerVMMetadata
	{
		#region Methods
		/// <summary>
		/// Method names have no PropertyPath counterparts.
		/// </summary>
		public const string Init = "Init";
		public const string ShowList = "ShowList";
		#endregion

		#region Members
		/// <summary>
		/// Each of these five has a ...Path getter in the Properties region, and those getters read
		/// these constants directly.
		/// </summary>
		public const string OnNewListSelectedAction = "OnNewListSelectedAction";
		public const string SelectedListViewSubType = "SelectedListViewSubType";
		public const string IsSaving = "IsSaving";
		public const string OnCurrentListAfterSaveAction = "OnCurrentListAfterSaveAction";
		public const string CurrentDefinitionB = "CurrentDefinitionB";
		#endregion

		#region Properties
		/// <summary>
		/// A new PropertyPath is built from the constant's text on each read, so the returned
		/// objects are not shared.
		/// </summary>
		public static System.Windows.PropertyPath OnNewListSelectedActionPath { get { return new System.Windows.PropertyPath(OnNewListSelectedAction); } }
		public static System.Windows.PropertyPath SelectedListViewSubTypePath { get { return new System.Windows.PropertyPath(SelectedListViewSubType); } }
		public static System.Windows.PropertyPath IsSavingPath { get { return new System.Windows.PropertyPath(IsSaving); } }
		public static System.Windows.PropertyPath OnCurrentListAfterSaveActionPath { get { return new System.Windows.PropertyPath(OnCurrentListAfterSaveAction); } }
		public static System.Windows.PropertyPath CurrentDefinitionBPath { get { return new System.Windows.PropertyPath(CurrentDefinitionB); } }
		#endregion
	}
}
