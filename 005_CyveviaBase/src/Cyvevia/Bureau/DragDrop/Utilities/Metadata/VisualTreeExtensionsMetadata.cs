/*
 * Three constants equal to their identifiers; GetVisualDescendent and GetVisualDescendents differ
 * only by a trailing "s" in their values.
 */
using System.Windows;

namespace Cyvevia.Bureau.DragDrop.Utilities.Metadata
{
	public static class VisualTreeExtensionsMetadata
	{
		public const string GetVisualAncestor = "GetVisualAncestor";
		public const string GetVisualDescendent = "GetVisualDescendent";
		public const string GetVisualDescendents = "GetVisualDescendents";
	}
}
