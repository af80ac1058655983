/*
 * Two constants whose values repeat their identifiers, including the lowercase start of
 * dataGridRow_MouseDoubleClick. They carry the same texts as the equally named constants in
 * RespiteTaxOfficesViewMetadata and TaxOfficesViewMetadata.
 */
using System.Windows.Controls;
using Cyvevia.Base.Services.StructuredInfoManagement.Utils;
using Cyvevia.Base.Services.StructuredInfoManagement.ViewModel;

namespace Cyvevia.Base.Services.StructuredInfoManagement.Views.Metadata
{
	public static class LkfViewMetadata
	{
		public const string DataGrid_SelectionChanged = "DataGrid_SelectionChanged";
		public const string dataGridRow_MouseDoubleClick = "dataGridRow_MouseDoubleClick";
	}
}
