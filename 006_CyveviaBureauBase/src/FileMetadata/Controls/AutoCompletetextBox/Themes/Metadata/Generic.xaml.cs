/*
 * Builds addresses for the AutoCompletetextBox Generic.xaml theme file in the Cyvevia.Bureau.Base
 * assembly; each getter creates a new instance from a literal path on every read.
 */
namespace Cyvevia.Bureau.Base.FileMetadata.Controls.AutoCompletetextBox.Themes.Metadata
{
    public static class GenericXaml
    {
        public static System.Uri RelativePackUri { get { return new System.Uri(@"/Cyvevia.Bureau.Base;component/Controls/AutoCompletetextBox/Themes/Generic.xaml", System.UriKind.Relative); } }
        public static System.Uri PackUri { get { return new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/AutoCompletetextBox/Themes/Generic.xaml"); } }
        public static System.Windows.Media.Imaging.BitmapImage Source { get { return new System.Windows.Media.Imaging.BitmapImage(new System.Uri(@"pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/AutoCompletetextBox/Themes/Generic.xaml")); } }
    }
}
