/*
 * Holds the same six names, values and PropertyPaths as NjAppInfoMetadata. Each path is created
 * anew from its constant whenever it is read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    using System.Windows;

    public static class INjAppInfoMetadata
    {
        public const string ProgramName = "ProgramName";
        public const string ProgramDisplayName = "ProgramDisplayName";
        public const string ExePath = "ExePath";
        public const string FileVersion = "FileVersion";
        public const string IsBureauReady = "IsBureauReady";
        public const string IsFileImportReady = "IsFileImportReady";

        /// <summary>
        /// Each getter reuses its constant, so renaming a constant's value changes the name and the
        /// path together.
        /// </summary>
        public static PropertyPath ProgramNamePath { get { return new PropertyPath(ProgramName); } }
        public static PropertyPath ProgramDisplayNamePath { get { return new PropertyPath(ProgramDisplayName); } }
        /// <summary>
        /// As in NjAppInfoMetadata, ExePathPath is the ExePath name plus the Path suffix, not a
        /// path to the executable.
        /// </summary>
        public static PropertyPath ExePathPath { get { return new PropertyPath(ExePath); } }
        public static PropertyPath FileVersionPath { get { return new PropertyPath(FileVersion); } }
        public static PropertyPath IsBureauReadyPath { get { return new PropertyPath(IsBureauReady); } }
        public static PropertyPath IsFileImportReadyPath { get { return new PropertyPath(IsFileImportReady); } }
    }
}
#pragma warning restore 1591
