/*
 * Two constants, DragOver and Drop, each storing its identifier as its value.
 */
using System.Windows;

namespace Cyvevia.Bureau.DragDrop.Metadata
{
	public static class IDropTargetMetadata
	{
		public const string DragOver = "DragOver";
		public const string Drop = "Drop";
	}
}
