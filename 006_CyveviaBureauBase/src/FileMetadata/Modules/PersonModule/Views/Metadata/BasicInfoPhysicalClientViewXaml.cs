/*
 * Returns fixed addresses for the BasicInfoPhysicalClientView XAML resource in the
 * Cyvevia.Bureau.Base assembly: a relative pack URI, an absolute pack URI, and a BitmapImage over
 * that absolute URI, plus one resource key. Each getter creates a new object on every read, so
 * nothing is cached or shared.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonModule.Views.Metadata
{
    public static class BasicInfoPhysicalClientViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoPhysicalClientView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoPhysicalClientView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(
                    new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoPhysicalClientView.xaml"));
            }
        }

        /// <summary>
        /// The key is returned as literal text, so any lookup by it succeeds only when the spelling
        /// matches exactly.
        /// </summary>
        public static String SearchEntityConverterKey
        {
            get
            {
                return "SearchEntityConverter";
            }

        }
    }
}
