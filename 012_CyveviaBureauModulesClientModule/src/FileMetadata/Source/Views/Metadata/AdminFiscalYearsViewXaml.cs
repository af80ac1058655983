/*
 * Gives the location of the AdminFiscalYearsView XAML inside the
 * Cyvevia.Bureau.Modules.ClientModule assembly as WPF pack URIs, one relative and one absolute,
 * plus a key string used with that view.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Views.Metadata
{
    public static class AdminFiscalYearsViewXaml
    {
        /// <summary>
        /// The "/Assembly;component/path" form is relative, so WPF resolves it against the
        /// application's pack base.
        /// </summary>
        public static Uri RelativePackUri
        {
            get { return new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/AdminFiscalYearsView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri
        {
            get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/AdminFiscalYearsView.xaml"); }
        }

        public static BitmapImage Source
        {
            get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Views/AdminFiscalYearsView.xaml", UriKind.Absolute)); }
        }

        /// <summary>
        /// A property rather than a const, so it cannot appear in an attribute argument or a switch
        /// label.
        /// </summary>
        public static string DatePickerTextBoxKey
        {
            get { return "DatePickerTextBox"; }
        }
    }
}
