/*
 * Locates the auto-complete combo box style dictionary by pack URI and names resource keys for it.
 * RelativePackUri gives the assembly-qualified path beginning with a slash, which resolves against
 * the application's base pack URI. PackUri gives the same path in absolute application pack form.
 * The key getters return the key text, so lookups can use a member instead of a literal.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.AutoCompletetextBox.UserControls.Metadata
{
    public static class AutoCompleteComboBoxStyleXaml
    {
        /// <summary>
        /// UriKind.Relative is needed because this text has no scheme. The segment after the
        /// semicolon is the path inside the named assembly.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/Controls/AutoCompletetextBox/UserControls/AutoCompleteComboBoxStyle.xaml", UriKind.Relative); } }
        /// <summary>
        /// This is the absolute form of the same path. The two strings must name the same file, so
        /// moving the XAML means editing both.
        /// </summary>
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/AutoCompletetextBox/UserControls/AutoCompleteComboBoxStyle.xaml"); } }
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/AutoCompletetextBox/UserControls/AutoCompleteComboBoxStyle.xaml")); } }

        /// <summary>
        /// String keys are matched exactly on lookup, so FindResource(NormalBrushKey) finds only an
        /// entry keyed NormalBrush, with the same casing.
        /// </summary>
        public static String NormalBrushKey { get { return "NormalBrush"; } }
        public static String HorizontalNormalBrushKey { get { return "HorizontalNormalBrush"; } }
        public static String LightBrushKey { get { return "LightBrush"; } }
        public static String HorizontalLightBrushKey { get { return "HorizontalLightBrush"; } }
        public static String DarkBrushKey { get { return "DarkBrush"; } }
        public static String PressedBrushKey { get { return "PressedBrush"; } }
        public static String DisabledForegroundBrushKey { get { return "DisabledForegroundBrush"; } }
        public static String DisabledBackgroundBrushKey { get { return "DisabledBackgroundBrush"; } }
        public static String WindowBackgroundBrushKey { get { return "WindowBackgroundBrush"; } }
        public static String SelectedBackgroundBrushKey { get { return "SelectedBackgroundBrush"; } }
        public static String NormalBorderBrushKey { get { return "NormalBorderBrush"; } }
        public static String HorizontalNormalBorderBrushKey { get { return "HorizontalNormalBorderBrush"; } }
        public static String DefaultedBorderBrushKey { get { return "DefaultedBorderBrush"; } }
        public static String PressedBorderBrushKey { get { return "PressedBorderBrush"; } }
        public static String DisabledBorderBrushKey { get { return "DisabledBorderBrush"; } }
        public static String SolidBorderBrushKey { get { return "SolidBorderBrush"; } }
        public static String LightBorderBrushKey { get { return "LightBorderBrush"; } }
        public static String GlyphBrushKey { get { return "GlyphBrush"; } }
        public static String LightColorBrushKey { get { return "LightColorBrush"; } }
        /// <summary>
        /// These two keys name a toggle button and a text box entry rather than brushes. Like the
        /// others, their values drop the Key suffix of the getter name.
        /// </summary>
        public static String ComboBoxToggleButtonKey { get { return "ComboBoxToggleButton"; } }
        public static String ComboBoxTextBoxKey { get { return "ComboBoxTextBox"; } }
    }
}
