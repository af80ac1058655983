/*
 * Holds the names of the material tab view's event handlers as string constants equal to their own
 * names: a label double-click handler and two receipt menu-item handlers.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.Tabs.MaterialTab.Model.Views.Metadata
{
	public static class ClientMaterialFileTabViewMetadata
	{
		public const string Label_MouseDoubleClick                  = nameof(Label_MouseDoubleClick);
		public const string menuItem_ShowReceivedReceipt_Click      = nameof(menuItem_ShowReceivedReceipt_Click);
		public const string menuItem_ShowReturnedReceipt_Click      = nameof(menuItem_ShowReturnedReceipt_Click);
	}
}
