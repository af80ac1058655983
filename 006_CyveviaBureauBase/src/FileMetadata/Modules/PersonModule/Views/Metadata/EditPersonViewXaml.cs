/*
 * Describes where the EditPersonView XAML sits in the Cyvevia.Bureau.Base assembly: a relative
 * pack URI, an absolute pack URI with the application:,,, authority, and a BitmapImage built from
 * the absolute form. No state is kept, and every read constructs fresh objects.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonModule.Views.Metadata
{
    public static class EditPersonViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/EditPersonView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/EditPersonView.xaml");
            }
        }

        /// <summary>
        /// A new BitmapImage is made on each read, so callers that need one shared instance must
        /// store it themselves.
        /// </summary>
        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(
                    new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/EditPersonView.xaml"));
            }
        }
    }
}
