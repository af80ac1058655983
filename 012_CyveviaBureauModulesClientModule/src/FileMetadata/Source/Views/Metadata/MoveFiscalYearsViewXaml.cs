/*
 * Returns the move fiscal years view XAML location as relative and absolute pack URIs and as a
 * BitmapImage; every getter builds a new object when read, and nothing is cached.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    #region MoveFiscalYearsViewXaml

    public static class MoveFiscalYearsViewXaml
    {
        /// <summary>
        /// The part after ;component/ is the resource path within the assembly.
        /// </summary>
        public static Uri RelativePackUri => new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/MoveFiscalYearsView.xaml", UriKind.Relative);

        public static Uri PackUri => new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/MoveFiscalYearsView.xaml");

        public static BitmapImage Source => new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/MoveFiscalYearsView.xaml"));
    }

    #endregion MoveFiscalYearsViewXaml
}
