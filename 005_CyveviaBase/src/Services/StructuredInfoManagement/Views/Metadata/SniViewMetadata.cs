/*
 * One constant, treeViewItem_MouseDoubleClick, storing its identifier with the lowercase first
 * letter intact, so exact matches must use that case.
 */
using System.Windows.Controls;
using Cyvevia.Base.Services.StructuredInfoManagement.Utils;
using Cyvevia.Base.Services.StructuredInfoManagement.ViewModel;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Views.Metadata
{
	public static class SniViewMetadata
	{
		public const string treeViewItem_MouseDoubleClick = "treeViewItem_MouseDoubleClick";
	}
}
