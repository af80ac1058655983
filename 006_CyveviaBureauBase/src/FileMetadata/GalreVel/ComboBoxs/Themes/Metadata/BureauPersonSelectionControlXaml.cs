/*
 * Gives fixed addresses for the BureauPersonSelectionControl.xaml theme in the Cyvevia.Bureau.Base
 * assembly, plus a set of string keys. Every property is computed on read and the class keeps no
 * state, so members can be read in any order. Each read of an address property builds a new Uri or
 * BitmapImage, and each key property returns its own name without the Key suffix.
 */
using System;
using System.Windows.Media.Imaging;

namespace Cyvevia.Bureau.Base.FileMetadata.GalreVel.ComboBoxs.Themes.Metadata
{
    public static class BureauPersonSelectionControlXaml
    {
        /// <summary>
        /// The leading slash and the "assembly;component" segment point at a resource compiled into
        /// that assembly, and UriKind.Relative keeps the text from being parsed as absolute.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri("/Cyvevia.Bureau.Base;component/GalreVel/ComboBoxs/Themes/BureauPersonSelectionControl.xaml", System.UriKind.Relative); } }
        public static Uri PackUri { get { return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/GalreVel/ComboBoxs/Themes/BureauPersonSelectionControl.xaml"); } }
        /// <summary>
        /// Wraps the absolute address in a new BitmapImage on every read, so two reads give two
        /// separate objects.
        /// </summary>
        public static BitmapImage Source { get { return new BitmapImage(new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/GalreVel/ComboBoxs/Themes/BureauPersonSelectionControl.xaml")); } }
        /// <summary>
        /// Keys are plain strings, for example NormalBrushKey yields "NormalBrush", so nothing at
        /// compile time checks them against the entries they name.
        /// </summary>
        public static string NormalBrushKey { get { return "NormalBrush"; } }
        public static string HorizontalNormalBrushKey { get { return "HorizontalNormalBrush"; } }
        public static string LightBrushKey { get { return "LightBrush"; } }
        public static string HorizontalLightBrushKey { get { return "HorizontalLightBrush"; } }
        public static string DarkBrushKey { get { return "DarkBrush"; } }
        public static string PressedBrushKey { get { return "PressedBrush"; } }
        public static string DisabledForegroundBrushKey { get { return "DisabledForegroundBrush"; } }
        public static string DisabledBackgroundBrushKey { get { return "DisabledBackgroundBrush"; } }
        public static string WindowBackgroundBrushKey { get { return "WindowBackgroundBrush"; } }
        public static string SelectedBackgroundBrushKey { get { return "SelectedBackgroundBrush"; } }
        public static string NormalBorderBrushKey { get { return "NormalBorderBrush"; } }
        public static string HorizontalNormalBorderBrushKey { get { return "HorizontalNormalBorderBrush"; } }
        public static string DefaultedBorderBrushKey { get { return "DefaultedBorderBrush"; } }
        public static string PressedBorderBrushKey { get { return "PressedBorderBrush"; } }
        public static string DisabledBorderBrushKey { get { return "DisabledBorderBrush"; } }
        public static string SolidBorderBrushKey { get { return "SolidBorderBrush"; } }
        public static string LightBorderBrushKey { get { return "LightBorderBrush"; } }
        public static string GlyphBrushKey { get { return "GlyphBrush"; } }
        public static string LightColorBrushKey { get { return "LightColorBrush"; } }
        public static string ComboBoxToggleButtonKey { get { return "ComboBoxToggleButton"; } }
        public static string ComboBoxTextBoxKey { get { return "ComboBoxTextBox"; } }
    }
}
