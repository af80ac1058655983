/*
 * Names three kinds of structured information that callers can choose between.
 */
namespace Cyvevia.Base.Services.StructuredInfoManagement.Model
{
	public enum StructuredInfoEnum
	{
        Municipality,
        TaxOffices,
		Sni
	}
}
