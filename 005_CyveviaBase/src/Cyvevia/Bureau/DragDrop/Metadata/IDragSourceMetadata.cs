/*
 * One constant, StartDrag, holding the same text as the identically named constant in
 * DefaultDragHandlerMetadata.
 */
using System.Windows;

namespace Cyvevia.Bureau.DragDrop.Metadata
{
	public static class IDragSourceMetadata
	{
		public const string StartDrag = "StartDrag";
	}
}
