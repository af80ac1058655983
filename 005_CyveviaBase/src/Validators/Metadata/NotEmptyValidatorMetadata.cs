/*
 * One constant, Validate, holding its identifier as text.
 */
namespace Cyvevia.Base.Validators.Metadata
{
	public static class NotEmptyValidatorMetadata
	{
		public const string Validate = "Validate";
	}
}
