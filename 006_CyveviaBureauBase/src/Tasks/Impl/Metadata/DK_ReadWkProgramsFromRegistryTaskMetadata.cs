/*
 * Holds string constants for member names, each equal to its own identifier, with a nested class
 * for a second set plus PropertyPath getters for WPF bindings.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    public static class DK_ReadWkProgramsFromRegistryTaskMetadata
    {
        /// <summary>
        /// Leading underscore and lower case set it apart from the PascalCase names; the string
        /// keeps that exact spelling.
        /// </summary>
        public const string _registryReader = "_registryReader";
        public const string ReadBureauInfoFromRegistry = "ReadBureauInfoFromRegistry";
        public const string ReadMagnusSkatNovaInfo = "ReadMagnusSkatNovaInfo";
        public const string ReadMagnusAarsafslutningInfo = "ReadMagnusAarsafslutningInfo";
        public const string Convert = "Convert";
        public const string ResolveAppInfosFromRegistry = "ResolveAppInfosFromRegistry";
        /// <summary>
        /// A plain string like the others; its value is just "Do", so searches on it match that
        /// exact text.
        /// </summary>
        public const string Do = "Do";
        /// <summary>
        /// Nested, so callers reach these names through
        /// DK_ReadWkProgramsFromRegistryTaskMetadata.DkAppMetadata; they are separate from the
        /// outer class's constants.
        /// </summary>
        public static class DkAppMetadata
        {
            public const string InstalledInFolder = "InstalledInFolder";
            public const string Version = "Version";
            public const string ExeName = "ExeName";
            public const string ProgramName = "ProgramName";
            public const string IsReadyForBureau = "IsReadyForBureau";
            public const string FoundInRegistry = "FoundInRegistry";
            public const string FoundInFileSystem = "FoundInFileSystem";
            public const string IsReadyForImport = "IsReadyForImport";
            public const string Year = "Year";
            /// <summary>
            /// This and SetExeNameFromExePath have no PropertyPath getter; only the ten data names
            /// below get one.
            /// </summary>
            public const string SetExePathByInstalledFolderAndExeName = "SetExePathByInstalledFolderAndExeName";
            /// <summary>
            /// Declared after a setter name but still a data name with its own getter, ExePathPath.
            /// </summary>
            public const string ExePath = "ExePath";
            public const string SetExeNameFromExePath = "SetExeNameFromExePath";
            public static PropertyPath InstalledInFolderPath
            {
                get { return new PropertyPath(InstalledInFolder); }
            }
            public static PropertyPath VersionPath
            {
                get { return new PropertyPath(Version); }
            }
            public static PropertyPath ExeNamePath
            {
                get { return new PropertyPath(ExeName); }
            }
            public static PropertyPath ProgramNamePath
            {
                get { return new PropertyPath(ProgramName); }
            }
            public static PropertyPath IsReadyForBureauPath
            {
                get { return new PropertyPath(IsReadyForBureau); }
            }
            public static PropertyPath FoundInRegistryPath
            {
                get { return new PropertyPath(FoundInRegistry); }
            }
            public static PropertyPath FoundInFileSystemPath
            {
                get { return new PropertyPath(FoundInFileSystem); }
            }
            public static PropertyPath IsReadyForImportPath
            {
                get { return new PropertyPath(IsReadyForImport); }
            }
            public static PropertyPath YearPath
            {
                get { return new PropertyPath(Year); }
            }
            /// <summary>
            /// The doubled "Path" comes from adding the getter suffix to the name ExePath; the path
            /// itself is just "ExePath".
            /// </summary>
            public static PropertyPath ExePathPath
            {
                get { return new PropertyPath(ExePath); }
            }
        }
    }
}
