/*
 * Gives the pack URI of the combo box with control buttons XAML in relative and absolute
 * application form. Both strings hold the same assembly and component path, so moving the file
 * means editing both.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.CustomComboBox.Metadata
{
    public static class ComboBoxWithControlButtonsControlXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Controls/CustomComboBox/ComboBoxWithControlButtonsControl.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/CustomComboBox/ComboBoxWithControlButtonsControl.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/CustomComboBox/ComboBoxWithControlButtonsControl.xaml")); } }

    }
}
