using Cyvevia.Base.Services.Impl;

namespace Cyvevia.Bureau.Data.ViewModels.Impl
{
    /// <summary>
    /// A file found on disk with no document row: its full path, the path shown to the user and
    /// whether the user marked it for deletion.
    /// </summary>
    public class PathItem : NotificationObject
    {
        private string filePath;
        private string relativePath;
        private bool delete;

        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; RaisePropertyChanged(() => FilePath); }
        }

        public string RelativePath
        {
            get { return relativePath; }
            set { relativePath = value; RaisePropertyChanged(() => RelativePath); }
        }

        public bool Delete
        {
            get { return delete; }
            set { delete = value; RaisePropertyChanged(() => Delete); }
        }
    }
}
