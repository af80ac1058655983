/*
 * Gives the relative and absolute pack URIs of a combo box style dictionary, a BitmapImage built
 * from the absolute URI, and string keys named after brushes and combo box parts. The URI and
 * image getters build a new object per read, while the key getters return fixed literals. The keys
 * are plain strings, so a resource lookup made with one matches only an entry whose key is the
 * same text, compared by value and case.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Cyvevia.Bureau.Base.FileMetadata.Controls.SearchableComboBox.Themes.Metadata
{
    public static class SearchableComboBoxStyleXaml
    {
        public static System.Uri RelativePackUri
        {
            get
            {
                return new Uri("/Cyvevia.Bureau.Base;component/Controls/SearchableComboBox/Themes/SearchableComboBoxStyle.xaml", UriKind.Relative);
            }
        }

        public static System.Uri PackUri
        {
            get
            {
                return new Uri("pack://application:,,,/Cyvevia.Bureau.Base;component/Controls/SearchableComboBox/Themes/SearchableComboBoxStyle.xaml", UriKind.Absolute);
            }
        }

        public static System.Windows.Media.Imaging.BitmapImage Source
        {
            get
            {
                // A new BitmapImage is constructed from PackUri on every read; nothing is cached
                // in this class.
                return new System.Windows.Media.Imaging.BitmapImage(PackUri);
            }
        }

        /// <summary>
        /// From here each getter returns a string literal, and the text must equal the dictionary
        /// entry's key letter for letter for a lookup to find it.
        /// </summary>
        public static string NormalBrushKey
        {
            get
            {
                return "NormalBrush";
            }
        }

        /// <summary>
        /// Horizontal variants are separate keys, not derived from the plain ones;
        /// HorizontalNormalBrush and NormalBrush are two independent strings.
        /// </summary>
        public static string HorizontalNormalBrushKey
        {
            get
            {
                return "HorizontalNormalBrush";
            }
        }

        public static string LightBrushKey
        {
            get
            {
                return "LightBrush";
            }
        }

        public static string HorizontalLightBrushKey
        {
            get
            {
                return "HorizontalLightBrush";
            }
        }

        public static string DarkBrushKey
        {
            get
            {
                return "DarkBrush";
            }
        }

        public static string PressedBrushKey
        {
            get
            {
                return "PressedBrush";
            }
        }

        public static string DisabledForegroundBrushKey
        {
            get
            {
                return "DisabledForegroundBrush";
            }
        }

        public static string DisabledBackgroundBrushKey
        {
            get
            {
                return "DisabledBackgroundBrush";
            }
        }

        public static string WindowBackgroundBrushKey
        {
            get
            {
                return "WindowBackgroundBrush";
            }
        }

        public static string SelectedBackgroundBrushKey
        {
            get
            {
                return "SelectedBackgroundBrush";
            }
        }

        public static string NormalBorderBrushKey
        {
            get
            {
                return "NormalBorderBrush";
            }
        }

        public static string HorizontalNormalBorderBrushKey
        {
            get
            {
                return "HorizontalNormalBorderBrush";
            }
        }

        public static string DefaultedBorderBrushKey
        {
            get
            {
                return "DefaultedBorderBrush";
            }
        }

        public static string PressedBorderBrushKey
        {
            get
            {
                return "PressedBorderBrush";
            }
        }

        public static string DisabledBorderBrushKey
        {
            get
            {
                return "DisabledBorderBrush";
            }
        }

        public static string SolidBorderBrushKey
        {
            get
            {
                return "SolidBorderBrush";
            }
        }

        public static string LightBorderBrushKey
        {
            get
            {
                return "LightBorderBrush";
            }
        }

        public static string GlyphBrushKey
        {
            get
            {
                return "GlyphBrush";
            }
        }

        /// <summary>
        /// LightColorBrush is its own key, distinct from LightBrush and LightBorderBrush despite
        /// the shared prefix.
        /// </summary>
        public static string LightColorBrushKey
        {
            get
            {
                return "LightColorBrush";
            }
        }

        /// <summary>
        /// The last two keys name combo box parts, a toggle button and a text box, rather than
        /// brushes, but are returned the same way.
        /// </summary>
        public static string ComboBoxToggleButtonKey
        {
            get
            {
                return "ComboBoxToggleButton";
            }
        }

        public static string ComboBoxTextBoxKey
        {
            get
            {
                return "ComboBoxTextBox";
            }
        }
    }
}
