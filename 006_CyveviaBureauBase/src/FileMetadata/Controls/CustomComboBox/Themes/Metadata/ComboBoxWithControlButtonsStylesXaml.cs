/*
 * Locates the combo box button styles dictionary by relative and absolute pack URI and names one
 * style key for it. ButtonStyleWithoutIsFocusedAnimationKey returns the key text without its Key
 * suffix, for example for a FindResource call on a dictionary merged from PackUri.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.CustomComboBox.Themes.Metadata
{
    public static class ComboBoxWithControlButtonsStylesXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Controls/CustomComboBox/Themes/ComboBoxWithControlButtonsStyles.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/CustomComboBox/Themes/ComboBoxWithControlButtonsStyles.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/CustomComboBox/Themes/ComboBoxWithControlButtonsStyles.xaml")); } }

        public static String ButtonStyleWithoutIsFocusedAnimationKey { get { return "ButtonStyleWithoutIsFocusedAnimation"; } }

    }
}
