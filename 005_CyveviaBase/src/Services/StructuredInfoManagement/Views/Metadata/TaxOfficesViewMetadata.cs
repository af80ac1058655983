/*
 * Two constants matching their identifiers; each value equals the same-named constant in
 * LkfViewMetadata and RespiteTaxOfficesViewMetadata.
 */
using System.Windows.Controls;
using Cyvevia.Base.Services.StructuredInfoManagement.Utils;
using Cyvevia.Base.Services.StructuredInfoManagement.ViewModel;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Views.Metadata
{
	public static class TaxOfficesViewMetadata
	{
		public const string DataGrid_SelectionChanged = "DataGrid_SelectionChanged";
		public const string dataGridRow_MouseDoubleClick = "dataGridRow_MouseDoubleClick";
	}
}
