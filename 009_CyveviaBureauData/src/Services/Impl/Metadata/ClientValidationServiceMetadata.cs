/*
 * Each constant's value is its own identifier, so FullName here equals the FullName constant in
 * the member, partner and person metadata classes.
 */
namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
	public static class ClientValidationServiceMetadata
	{
		public const string FullName = nameof(FullName);
		public const string FullNameNoClientNumber = nameof(FullNameNoClientNumber);
		public const string ClientPropertyValidation = nameof(ClientPropertyValidation);
		public const string IsValid = nameof(IsValid);
	}
}
