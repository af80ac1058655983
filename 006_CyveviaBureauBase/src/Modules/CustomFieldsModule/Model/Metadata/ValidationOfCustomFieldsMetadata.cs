/*
 * Five string constants named after numeric and currency validation members, each holding exactly
 * its own name, TrimCurrencyValue included.
 */
namespace Cyvevia.Bureau.Base.Modules.CustomFieldsModule.Model.Metadata
{
	public static class ValidationOfCustomFieldsMetadata
	{
		public const string IsTextNumeric = "IsTextNumeric";
		public const string IsDecimal = "IsDecimal";
		public const string ValidateNumericValue = "ValidateNumericValue";
		public const string ValidateCurrencyValue = "ValidateCurrencyValue";
		public const string TrimCurrencyValue = "TrimCurrencyValue";
	}
}
