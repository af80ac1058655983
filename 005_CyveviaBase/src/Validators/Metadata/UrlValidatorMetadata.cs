/*
 * Two constants whose texts equal EmailValidatorMetadata's same-named constants.
 */
namespace Cyvevia.Base.Validators.Metadata
{
	public static class UrlValidatorMetadata
	{
		public const string IsValid = "IsValid";
		public const string IsNotSpecifiedOrValid = "IsNotSpecifiedOrValid";
	}
}
