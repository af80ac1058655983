/*
 * Three name constants equal to their identifiers, exact in casing.
 */
namespace Cyvevia.Base.Services.Metadata
{
	public static class DiskSizeHelperMetadata
	{
		public const string GetDiskFreeSpaceEx = "GetDiskFreeSpaceEx";
		public const string DriveFreeBytes = "DriveFreeBytes";
		public const string FormatBytes = "FormatBytes";
	}
}
