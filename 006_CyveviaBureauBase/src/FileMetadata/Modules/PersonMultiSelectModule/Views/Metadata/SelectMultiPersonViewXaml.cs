/*
 * Supplies the SelectMultiPersonView XAML location as a relative pack URI, an absolute pack URI
 * and a BitmapImage, plus two resource keys as strings. Nothing is cached, and each property
 * constructs its result on every call.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Modules.PersonMultiSelectModule.Views.Metadata
{
    public static class SelectMultiPersonViewXaml
    {
        public static Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Base;component/Modules/PersonMultiSelectModule/Views/SelectMultiPersonView.xaml", UriKind.Relative);
            }
        }

        public static Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonMultiSelectModule/Views/SelectMultiPersonView.xaml");
            }
        }

        public static BitmapImage Source
        {
            get
            {
                return new BitmapImage(
                    new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Modules/PersonMultiSelectModule/Views/SelectMultiPersonView.xaml"));
            }
        }
        
        /// <summary>
        /// Both the getter name and the returned key begin in lower case, and the key is returned
        /// exactly as written; string resource keys are compared case-sensitively.
        /// </summary>
        public static String enumValuesKey
        {
            get
            {
                return "enumValues";
            }

        }
        
        /// <summary>
        /// Returns the literal template key; nothing here checks that a resource with this key
        /// exists.
        /// </summary>
        public static String SelectCheckboxTemplateKey
        {
            get
            {
                return "SelectCheckboxTemplate";
            }

        }
    }
}
