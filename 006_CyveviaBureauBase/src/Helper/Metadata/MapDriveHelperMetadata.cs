/*
 * Name constants for the mapped drive helper, including QueryDosDevice, which is also the name of
 * a Windows API function.
 */
namespace Cyvevia.Bureau.Base.Helper.Metadata
{
    #region MapDriveHelperMetadata
    public static class MapDriveHelperMetadata
    {
        public const string QueryDosDevice = "QueryDosDevice";
        public const string GetMappedPathByDriveLetter = "GetMappedPathByDriveLetter";
    }
    #endregion //MapDriveHelperMetadata
}
