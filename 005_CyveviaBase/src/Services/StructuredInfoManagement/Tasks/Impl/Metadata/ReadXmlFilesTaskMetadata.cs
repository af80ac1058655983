/*
 * Eight name constants equal to their identifiers. Do shares its text with
 * IReadXmlFilesTaskMetadata.Do, so the two compare equal as strings.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Tasks.Impl.Metadata
{
	public static class ReadXmlFilesTaskMetadata
	{
		public const string Do = "Do";
		public const string ReadLkfXml = "ReadLkfXml";
		public const string CreateResourceString = "CreateResourceString";
		public const string TaxAsThreeDecimalValue = "TaxAsThreeDecimalValue";
		public const string ReadTaxOfficesXml = "ReadTaxOfficesXml";
		public const string ReadRespiteTaxOfficesXml = "ReadRespiteTaxOfficesXml";
		public const string ReadSniCodes = "ReadSniCodes";
		public const string ReadNorwayMunicipalityFile = "ReadNorwayMunicipalityFile";
	}
}
