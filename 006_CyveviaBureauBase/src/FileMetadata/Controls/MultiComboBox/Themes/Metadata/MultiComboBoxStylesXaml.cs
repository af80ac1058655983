/*
 * Locates the multi combo box styles dictionary by relative and absolute pack URI and names eight
 * resource keys for it. These cover brushes, item styles, a focus visual style, a button style and
 * two templates. Each getter returns its key text, and each getter's name is that text plus a Key
 * suffix.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.MultiComboBox.Themes.Metadata
{
    public static class MultiComboBoxStylesXaml
    {
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Controls/MultiComboBox/Themes/MultiComboBoxStyles.xaml", UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/MultiComboBox/Themes/MultiComboBoxStyles.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/MultiComboBox/Themes/MultiComboBoxStyles.xaml")); } }

        public static String ActiveButtonBrushKey { get { return "ActiveButtonBrush"; } }
        public static String ActiveBorderBrushKey { get { return "ActiveBorderBrush"; } }
        /// <summary>
        /// The key text here already ends in Key, so the getter name repeats it.
        /// CheckBoxedItemStyleKeyKey returns CheckBoxedItemStyleKey, and NormalItemStyleKeyKey
        /// works the same way.
        /// </summary>
        public static String CheckBoxedItemStyleKeyKey { get { return "CheckBoxedItemStyleKey"; } }
        public static String NormalItemStyleKeyKey { get { return "NormalItemStyleKey"; } }
        public static String FocusVisualStyleKey { get { return "FocusVisualStyle"; } }
        public static String CreateNewItemButtonStyleKey { get { return "CreateNewItemButtonStyle"; } }
        public static String MultiSelectComboBoxToggleButtonTemplateKey { get { return "MultiSelectComboBoxToggleButtonTemplate"; } }
        public static String MultiSelectComboBoxReadOnlyTemplateKey { get { return "MultiSelectComboBoxReadOnlyTemplate"; } }
    }
}
