/*
 * Supplies the PersonMultiSelectView XAML location as a relative pack URI, an absolute pack URI
 * and a BitmapImage, plus two resource keys returned as plain text. Each getter is stateless and
 * builds its value anew on every read.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonMultiSelectModule.Views.Metadata
{
    public static class PersonMultiSelectViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Base;component/Modules/PersonMultiSelectModule/Views/PersonMultiSelectView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonMultiSelectModule/Views/PersonMultiSelectView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(
                    new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonMultiSelectModule/Views/PersonMultiSelectView.xaml"));
            }
        }
        
        /// <summary>
        /// Literal key text; a lookup under this key succeeds only when the spelling, including
        /// case, matches.
        /// </summary>
        public static String DeleteButtonTemplateKey
        {
            get
            {
                return "DeleteButtonTemplate";
            }

        }
        
        /// <summary>
        /// Same text as SearchEntityConverterKey in BasicInfoPhysicalClientViewXaml, but defined
        /// separately, so changing one leaves the other as it is.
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
