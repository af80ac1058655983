namespace Cyvevia.Base.FileMetadata.Modules.AppFramework.Model.Services.AppWin.Views.Metadata
{
    using System;

    using System.Windows.Media.Imaging;

    /// <summary>
    /// Locators for the main window view inside the Cyvevia.Base assembly. All three must change
    /// together if the file moves.
    /// </summary>
    public static class AppWinViewXaml
    {
        /// <summary>
        /// The relative form starts with "/", so it resolves against the application's pack root
        /// rather than the caller's location.
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Views/AppWinView.xaml", UriKind.Relative);

        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Views/AppWinView.xaml");

        /// <summary>
        /// A new object is built on every read; nothing is cached.
        /// </summary>
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Base;component/Modules/AppFramework/Model/Services/AppWin/Views/AppWinView.xaml"));
    }
}
