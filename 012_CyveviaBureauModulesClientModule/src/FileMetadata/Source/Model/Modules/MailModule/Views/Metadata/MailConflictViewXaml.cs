/*
 * Gives the packed location of the mail conflict view markup as a relative pack URI, an absolute
 * pack URI and a bitmap, plus two fixed key strings. Every read constructs a fresh object.
 */
#region Using

using System;
using System.Windows.Media.Imaging;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.MailModule.Views.Metadata {
    public static class MailConflictViewXaml {
        public static Uri RelativePackUri {
            get { return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/MailModule/Views/MailConflictView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri {
            get { return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/MailModule/Views/MailConflictView.xaml"); }
        }

        public static BitmapImage Source {
            get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/MailModule/Views/MailConflictView.xaml")); }
        }

        public static string ConvertKey {
            get { return "Convert"; }
        }

        /// <summary>
        /// This has the same literal as SearchEntityConverterKey in the mail conflict person view
        /// class, so both classes yield an identical key.
        /// </summary>
        public static string SearchEntityConverterKey {
            get { return "SearchEntityConverter"; }
        }
    }
}
