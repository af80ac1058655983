/*
 * Two constants, CantBeNull and ShouldBeTrue, holding their own identifiers.
 */
namespace Cyvevia.Base.Services.MultiValueDictionary.Metadata
{
	public static class ArgumentVerifierMetadata
	{
		public const string CantBeNull = "CantBeNull";
		public const string ShouldBeTrue = "ShouldBeTrue";
	}
}
