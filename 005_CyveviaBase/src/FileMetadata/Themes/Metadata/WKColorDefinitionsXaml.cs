/*
 * Gives the location of WKColorDefinitions.xaml in three forms, along with a fixed key string for
 * each color and brush name. RelativePackUri and PackUri differ only in being relative or an
 * absolute pack URI, and each getter builds a new object on every read. The key getters are
 * properties, not const fields, so they cannot appear in attributes or switch labels, but a
 * changed value takes effect without rebuilding callers.
 */
namespace Cyvevia.Base.FileMetadata.Themes.Metadata
{
    using System;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// The forty-six key getters form two parallel sets of twenty-three, colors and then brushes,
    /// covering the same gray, red, green and blue variants.
    /// </summary>
    public static class WKColorDefinitionsXaml
    {
        #region Constants and Fields

        /// <summary>
        /// Keyword for the relative pack uri of the resource.
        /// </summary>
        public static Uri RelativePackUri { get { return new Uri(@"/Cyvevia.Base;component/Themes/WKColorDefinitions.xaml", UriKind.Relative); } }

        /// <summary>
        /// Keyword for the pack uri of the resource.
        /// </summary>
        public static Uri PackUri { get { return new Uri(@"pack://application:,,,/Cyvevia.Base;component/Themes/WKColorDefinitions.xaml"); } }

        /// <summary>
        /// Keyword for the bitmap source of the resource.
        /// </summary>
        public static BitmapImage Source { get { return new BitmapImage(new Uri(@"pack://application:,,,/Cyvevia.Base;component/Themes/WKColorDefinitions.xaml")); } }

        /// <summary>
        /// Example: NjColorGrayDarkKey returns "NjColorGrayDark"; every key getter returns its own
        /// name with the Key suffix dropped.
        /// </summary>
        public static string NjColorGrayDarkKey { get { return @"NjColorGrayDark"; } }

        public static string NjColorGrayKey { get { return @"NjColorGray"; } }

        public static string NjColorGray75Key { get { return @"NjColorGray75"; } }

        public static string NjColorGray38Key { get { return @"NjColorGray38"; } }

        public static string NjColorGrayLightKey { get { return @"NjColorGrayLight"; } }

        /// <summary>
        /// Gray is the only hue with a SuperLight step, and it has no W8 entry.
        /// </summary>
        public static string NjColorGraySuperLightKey { get { return @"NjColorGraySuperLight"; } }

        public static string NjColorRedDarkKey { get { return @"NjColorRedDark"; } }

        public static string NjColorRedKey { get { return @"NjColorRed"; } }

        public static string NjColorRed75Key { get { return @"NjColorRed75"; } }

        public static string NjColorRed38Key { get { return @"NjColorRed38"; } }

        /// <summary>
        /// Red and green each have one W8 entry after their numbered steps, while blue has three W8
        /// entries listed before its other steps.
        /// </summary>
        public static string NjColorRedW8Key { get { return @"NjColorRedW8"; } }

        public static string NjColorGreenDarkKey { get { return @"NjColorGreenDark"; } }

        public static string NjColorGreenKey { get { return @"NjColorGreen"; } }

        public static string NjColorGreen75Key { get { return @"NjColorGreen75"; } }

        public static string NjColorGreen38Key { get { return @"NjColorGreen38"; } }

        public static string NjColorGreenW8Key { get { return @"NjColorGreenW8"; } }

        public static string NjColorBlueDarkW8Key { get { return @"NjColorBlueDarkW8"; } }

        public static string NjColorBlueW8Key { get { return @"NjColorBlueW8"; } }

        public static string NjColorBlueLightW8Key { get { return @"NjColorBlueLightW8"; } }

        public static string NjColorBlueDarkKey { get { return @"NjColorBlueDark"; } }

        public static string NjColorBlueKey { get { return @"NjColorBlue"; } }

        public static string NjColorBlue75Key { get { return @"NjColorBlue75"; } }

        /// <summary>
        /// Blue's lowest numbered step is 34 where gray, red and green use 38, and the brush keys
        /// repeat this with NjBrushBlue34Key.
        /// </summary>
        public static string NjColorBlue34Key { get { return @"NjColorBlue34"; } }

        /// <summary>
        /// The brush keys start here and list blue first, then gray, green and red, unlike the
        /// color order of gray, red, green and blue.
        /// </summary>
        public static string NjBrushBlueDarkKey { get { return @"NjBrushBlueDark"; } }

        public static string NjBrushBlueKey { get { return @"NjBrushBlue"; } }

        public static string NjBrushBlue75Key { get { return @"NjBrushBlue75"; } }

        public static string NjBrushBlue34Key { get { return @"NjBrushBlue34"; } }

        /// <summary>
        /// As with the colors, blue brushes have Dark, plain and Light W8 variants, and the Light
        /// step exists only in this W8 group.
        /// </summary>
        public static string NjBrushBlueDarkW8Key { get { return @"NjBrushBlueDarkW8"; } }

        public static string NjBrushBlueW8Key { get { return @"NjBrushBlueW8"; } }

        public static string NjBrushBlueLightW8Key { get { return @"NjBrushBlueLightW8"; } }

        public static string NjBrushGrayDarkKey { get { return @"NjBrushGrayDark"; } }

        public static string NjBrushGrayKey { get { return @"NjBrushGray"; } }

        public static string NjBrushGray75Key { get { return @"NjBrushGray75"; } }

        public static string NjBrushGray38Key { get { return @"NjBrushGray38"; } }

        public static string NjBrushGrayLightKey { get { return @"NjBrushGrayLight"; } }

        public static string NjBrushGraySuperLightKey { get { return @"NjBrushGraySuperLight"; } }

        public static string NjBrushGreenDarkKey { get { return @"NjBrushGreenDark"; } }

        public static string NjBrushGreenKey { get { return @"NjBrushGreen"; } }

        public static string NjBrushGreen75Key { get { return @"NjBrushGreen75"; } }

        public static string NjBrushGreen38Key { get { return @"NjBrushGreen38"; } }

        public static string NjBrushGreenW8Key { get { return @"NjBrushGreenW8"; } }

        public static string NjBrushRedDarkKey { get { return @"NjBrushRedDark"; } }

        public static string NjBrushRedKey { get { return @"NjBrushRed"; } }

        public static string NjBrushRed75Key { get { return @"NjBrushRed75"; } }

        public static string NjBrushRed38Key { get { return @"NjBrushRed38"; } }

        /// <summary>
        /// The red brush steps mirror the red color steps: Dark, plain, 75, 38 and W8.
        /// </summary>
        public static string NjBrushRedW8Key { get { return @"NjBrushRedW8"; } }

        #endregion Constants and Fields
    }
}
