/*
 * Publishes sixteen name strings as constants, each value spelled exactly like its identifier. The
 * values keep the identifiers' spellings verbatim, including "Municiplaty" and "Municiplaties", so
 * any string matched against them must use the same letters. Being const, the texts are compiled
 * into every referencing assembly.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Metadata
{
	public static class StructuredInfoManagerMetadata
	{
		public const string RepositoryPath = "RepositoryPath";
		public const string LkfHeader = "LkfHeader";
		public const string TaxOfficeHeader = "TaxOfficeHeader";
		public const string RespiteTaxOfficeHeader = "RespiteTaxOfficeHeader";
		public const string SniHeader = "SniHeader";
		public const string NorwayMuniciplatyHeader = "NorwayMuniciplatyHeader";
		public const string Lkfs = "Lkfs";
		public const string TaxOffices = "TaxOffices";
		public const string RespiteTaxOffices = "RespiteTaxOffices";
		public const string SniCodes = "SniCodes";
		public const string NorwayMuniciplaties = "NorwayMuniciplaties";
		public const string ShowLkfDialog = "ShowLkfDialog";
		public const string ShowTaxOfficesDialog = "ShowTaxOfficesDialog";
		public const string ShowRespiteTaxOfficesDialog = "ShowRespiteTaxOfficesDialog";
		public const string ShowSniDialog = "ShowSniDialog";
		public const string Init = "Init";
	}
}
