/*
 * Holds the RespiteDeliveryPlanView XAML location in the Cyvevia.Bureau.Base assembly as a
 * relative pack URI, an absolute pack URI and a BitmapImage. Each getter builds a new object from
 * its own copy of the path literal, so a renamed or moved XAML needs all three strings updated.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.RespiteModule.Views.Metadata
{
    public static class RespiteDeliveryPlanViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Base;component/Modules/RespiteModule/Views/RespiteDeliveryPlanView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RespiteModule/Views/RespiteDeliveryPlanView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(
                    new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/RespiteModule/Views/RespiteDeliveryPlanView.xaml"));
            }
        }
    }
}
