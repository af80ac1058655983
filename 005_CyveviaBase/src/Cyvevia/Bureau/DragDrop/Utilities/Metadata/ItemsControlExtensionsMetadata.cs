/*
 * Publishes six name strings as constants whose values repeat their identifiers exactly. Since
 * they are const, code in other assemblies receives these values at its own compile time, so
 * renaming one requires recompiling every consumer to pick up the new text.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.DragDrop.Utilities.Metadata
{
	public static class ItemsControlExtensionsMetadata
	{
		public const string CanSelectMultipleItems = "CanSelectMultipleItems";
		public const string GetItemContainer = "GetItemContainer";
		public const string GetItemContainerAt = "GetItemContainerAt";
		public const string GetItemContainerType = "GetItemContainerType";
		public const string GetItemsPanelOrientation = "GetItemsPanelOrientation";
		public const string GetSelectedItems = "GetSelectedItems";
	}
}
