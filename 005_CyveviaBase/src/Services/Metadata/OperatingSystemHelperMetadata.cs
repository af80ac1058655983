/*
 * Two constants whose values match their identifiers exactly.
 */
using Microsoft.Win32;

namespace Cyvevia.Base.Services.Metadata
{
	public static class OperatingSystemHelperMetadata
	{
		public const string GetOperatingSystemUserFriendlyName = "GetOperatingSystemUserFriendlyName";
		public const string GetOSArchitecture = "GetOSArchitecture";
	}
}
