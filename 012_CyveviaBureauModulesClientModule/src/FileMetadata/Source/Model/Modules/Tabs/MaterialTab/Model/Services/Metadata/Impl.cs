/*
 * Exposes relative and absolute pack URIs that point into the material tab's services path in the
 * ClientModule assembly. Each property builds a new Uri on every read, and no state is kept.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Modules.ClientModule.FileMetadata.Source.Model.Modules.Tabs.MaterialTab.Model.Services.Metadata
{
    public static class Impl
    {
        /// <summary>
        /// Unlike the view classes, this component path ends without a file extension, so it names
        /// the path exactly as written.
        /// </summary>
        public static Uri RelativePackUri => new Uri("/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/MaterialTab/Model/Services/Impl", UriKind.Relative);
        public static Uri PackUri => new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/MaterialTab/Model/Services/Impl");
        public static BitmapImage Source => new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Modules.ClientModule;component/Source/Model/Modules/Tabs/MaterialTab/Model/Services/Impl"));
    }
}
