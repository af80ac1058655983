/*
 * Returns the pack address of an extensionless "Model" item under the new client module folder in
 * relative, absolute and bitmap form, building a new instance on every read.
 */
#region Using

using System;
using System.Windows.Media.Imaging;

#endregion

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.NewClientModule.Metadata {
    public static class Model {
        public static Uri RelativePackUri {
            // The text before ";component" names the assembly whose resources hold the rest of the
            // path.
            get { return new Uri(@"/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/NewClientModule/Model", UriKind.Relative); }
        }

        public static Uri PackUri {
            get { return new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/NewClientModule/Model"); }
        }

        public static BitmapImage Source {
            get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/NewClientModule/Model")); }
        }
    }
}
