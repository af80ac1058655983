#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.FileMetadata.Services.SsnDuplicateHandler.Views.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    public static class SubjectSelectionDialogViewXaml
    {
        /// <summary>
        /// Application.LoadComponent accepts only this relative, slash-rooted form and rejects an
        /// absolute URI.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Services/SsnDuplicateHandler/Views/SubjectSelectionDialogView.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/SsnDuplicateHandler/Views/SubjectSelectionDialogView.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Services/SsnDuplicateHandler/Views/SubjectSelectionDialogView.xaml")); } }
    }
}
#pragma warning restore 1591
