/*
 * Two constants, IsValid and IsNotSpecifiedOrValid, each holding its identifier.
 */
namespace Cyvevia.Base.Validators.Metadata
{
	public static class EmailValidatorMetadata
	{
		public const string IsValid = "IsValid";
		public const string IsNotSpecifiedOrValid = "IsNotSpecifiedOrValid";
	}
}
