/*
 * One constant, IsValid, whose value is exactly its identifier.
 */
namespace Cyvevia.Base.Validators.Metadata
{
	public static class GenericValidatorMetadata
	{
		public const string IsValid = "IsValid";
	}
}
