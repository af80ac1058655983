/*
 * Returns the pack address of an extensionless "Impl" item under the activities tab model folder
 * as a relative URI, an absolute URI and a bitmap, each newly built on every read.
 */
#region Using

using System;
using System.Windows.Media.Imaging;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.ActivitiesTab.Model.Metadata {
    public static class Impl {
        public static Uri RelativePackUri {
            get { return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Model/Impl", UriKind.Relative); }
        }

        public static Uri PackUri {
            get { return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Model/Impl"); }
        }

        public static BitmapImage Source {
            // The absolute literal here duplicates the one in PackUri, so both need the same edit.
            get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/ActivitiesTab/Model/Impl")); }
        }
    }
}
