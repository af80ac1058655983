/*
 * Holds eleven outer name constants and a nested class of two, all values equal to their
 * identifiers. The nested class sits between outer constants, but declaration order affects
 * neither access paths nor values: outer names are reached on TreeViewHelperMetadata, nested ones
 * on TreeViewHelperMetadata.TreeViewSelectedItemBehaviorMetadata.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Utils.Metadata
{
	public static class TreeViewHelperMetadata
	{
		public const string IsBroughtIntoViewWhenSelectedProperty = "IsBroughtIntoViewWhenSelectedProperty";
		public const string GetIsBroughtIntoViewWhenSelected = "GetIsBroughtIntoViewWhenSelected";
		public const string SetIsBroughtIntoViewWhenSelected = "SetIsBroughtIntoViewWhenSelected";
		public const string OnIsBroughtIntoViewWhenSelectedChanged = "OnIsBroughtIntoViewWhenSelectedChanged";
		public const string OnTreeViewItemSelected = "OnTreeViewItemSelected";
		public const string behaviors = "behaviors";
		/// <summary>
		/// Its lowercase constant view stores the text "view" exactly, and ChangeSelectedItem
		/// likewise copies its identifier.
		/// </summary>
		public static class TreeViewSelectedItemBehaviorMetadata
		{
			public const string view = "view";
			public const string ChangeSelectedItem = "ChangeSelectedItem";
		}
		public const string GetSelectedItem = "GetSelectedItem";
		public const string SetSelectedItem = "SetSelectedItem";
		public const string SelectedItemProperty = "SelectedItemProperty";
		public const string SelectedItemChanged = "SelectedItemChanged";
	}
}
