/*
 * Exposes one constant, OnRender, whose value is exactly its identifier.
 */
using System.Windows;

namespace Cyvevia.Bureau.DragDrop.Metadata
{
	public static class DropTargetHighlightAdornerMetadata
	{
		public const string OnRender = "OnRender";
	}
}
