/*
 * Two constants matching their identifiers, with ASFW_ANY kept uppercase.
 */
namespace Cyvevia.Base.Services.Metadata
{
	public static class LockFocusOnExternalApplicationMetadata
	{
		public const string AllowSetForegroundWindow = "AllowSetForegroundWindow";
		public const string ASFW_ANY = "ASFW_ANY";
	}
}
