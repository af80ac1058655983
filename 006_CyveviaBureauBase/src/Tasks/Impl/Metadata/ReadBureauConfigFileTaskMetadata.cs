/*
 * Holds six member names as strings equal to their identifiers, with a PropertyPath only for
 * DebugMode, built from that name on every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    using System.Windows;

    public static class ReadBureauConfigFileTaskMetadata
    {
        public const string useProfileAppSettingValue = "useProfileAppSettingValue";
        /// <summary>
        /// Do and DebugMode here match the two names in IReadBureauConfigFileTaskMetadata.
        /// </summary>
        public const string Do = "Do";
        public const string DebugMode = "DebugMode";
        public const string AddAppSettings = "AddAppSettings";
        public const string loadConfigDocument = "loadConfigDocument";
        public const string AddConnectionString = "AddConnectionString";

        public static PropertyPath DebugModePath { get { return new PropertyPath(DebugMode); } }
    }
}
#pragma warning restore 1591
