/*
 * Gathers seven name strings as constants, each value equal to its identifier, for use as
 * compile-time text. DragOver and Drop carry the same values as in IDropTargetMetadata, so ordinal
 * string comparisons treat them as equal.
 */
using System.Windows;
using System.Windows.Controls;
using Cyvevia.Bureau.DragDrop.Utilities;

namespace Cyvevia.Bureau.DragDrop.Metadata
{
	public static class DefaultDropHandlerMetadata
	{
		public const string DragOver = "DragOver";
		public const string Drop = "Drop";
		public const string CanAcceptData = "CanAcceptData";
		public const string ExtractData = "ExtractData";
		public const string GetList = "GetList";
		public const string IsChildOf = "IsChildOf";
		public const string TestCompatibleTypes = "TestCompatibleTypes";
	}
}
