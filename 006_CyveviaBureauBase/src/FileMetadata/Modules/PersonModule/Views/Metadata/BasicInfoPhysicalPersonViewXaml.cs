/*
 * Returns fixed addresses for the BasicInfoPhysicalPersonView XAML resource: a relative pack URI,
 * an absolute pack URI, and a BitmapImage over that same absolute URI. Each of the three getters
 * holds its own copy of the path text, so moving the XAML means editing every string.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonModule.Views.Metadata
{
    public static class BasicInfoPhysicalPersonViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoPhysicalPersonView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoPhysicalPersonView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(
                    new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonModule/Views/BasicInfoPhysicalPersonView.xaml"));
            }
        }
    }
}
