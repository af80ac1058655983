using System.IO;

namespace Cyvevia.Bureau.Base.Modules.SupportTabModule.Model
{
    /// <summary>
    /// A log file as a list shows it: its name, and the file behind it.
    /// </summary>
    public class WrappedFileInfo
    {
        public WrappedFileInfo(FileInfo fileInfo)
        {
            FileInfoObject = fileInfo;
            Name = fileInfo.Name;
        }

        public string Name { get; set; }

        public FileInfo FileInfoObject { get; set; }
    }
}
