/*
 * Names for the version tracker as constants equal to their identifiers, with PropertyPath getters
 * for four of them, each returning a new instance per read.
 */
using System.Windows;

namespace Cyvevia.Bureau.Data.Services.Impl.Metadata
{
    public static class VersionTrackerMetadata
    {
        public const string Container = "Container";
        public static PropertyPath ContainerPath {get{return new PropertyPath(Container);}}
        /// <summary>
        /// CurrentCodeModelVersion and CurrentModelVersionInCode are distinct texts, and only the
        /// latter has a path.
        /// </summary>
        public const string CurrentCodeModelVersion = "CurrentCodeModelVersion";
        public const string IsMatching = "IsMatching";
        public static PropertyPath IsMatchingPath {get{return new PropertyPath(IsMatching);}}
        public const string CurrentModelVersionInDb = "CurrentModelVersionInDb";
        public static PropertyPath CurrentModelVersionInDbPath {get{return new PropertyPath(CurrentModelVersionInDb);}}
        public const string CurrentModelVersionInCode = "CurrentModelVersionInCode";
        public static PropertyPath CurrentModelVersionInCodePath {get{return new PropertyPath(CurrentModelVersionInCode);}}
        public const string UpdateVersionInDb = "UpdateVersionInDb";
    }
}
