/*
 * Holds the Name and FileInfoObject property names as constants, and each getter returns a new
 * PropertyPath built from one of them.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Modules.SupportTabModule.Model.Metadata
{
    public static class WrappedFileInfoMetadata
    {
        public const string Name = "Name";
        public const string FileInfoObject = "FileInfoObject";

        public static PropertyPath NamePath
        {
            get { return new PropertyPath(Name); }
        }

        public static PropertyPath FileInfoObjectPath
        {
            get { return new PropertyPath(FileInfoObject); }
        }
    }
}
