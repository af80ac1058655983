/*
 * One constant whose value is its identifier, ToMultiValueDictionary.
 */
namespace Cyvevia.Base.Services.MultiValueDictionary.Metadata
{
	public static class MultiValueDictionaryFactoryMetadata
	{
		public const string ToMultiValueDictionary = "ToMultiValueDictionary";
	}
}
