/*
 * Holds the single name string "StartDrag" as a compile-time constant matching its identifier.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.DragDrop.Metadata
{
	public static class DefaultDragHandlerMetadata
	{
		public const string StartDrag = "StartDrag";
	}
}
