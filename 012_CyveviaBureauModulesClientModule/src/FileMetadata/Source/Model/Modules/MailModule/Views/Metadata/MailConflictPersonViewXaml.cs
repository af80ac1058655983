/*
 * Describes where the mail conflict person view markup is packed: a relative and an absolute pack
 * URI, a bitmap built from the absolute one, and two fixed key strings. Each getter makes a new
 * object on every read, and nothing is cached.
 */
#region Using

using System;
using System.Windows.Media.Imaging;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.MailModule.Views.Metadata {
    public static class MailConflictPersonViewXaml {
        public static Uri RelativePackUri {
            get { return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/MailModule/Views/MailConflictPersonView.xaml", UriKind.Relative); }
        }

        public static Uri PackUri {
            get { return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/MailModule/Views/MailConflictPersonView.xaml"); }
        }

        public static BitmapImage Source {
            // This is the same absolute address as PackUri, written out again rather than reused,
            // so the two literals must be edited together.
            get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/MailModule/Views/MailConflictPersonView.xaml")); }
        }

        public static string DeleteButtonTemplateKey {
            get { return "DeleteButtonTemplate"; }
        }

        public static string SearchEntityConverterKey {
            get { return "SearchEntityConverter"; }
        }
    }
}
