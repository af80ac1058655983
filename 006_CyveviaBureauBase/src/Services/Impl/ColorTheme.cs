/*
 * Static, writable status-list colours. ColorThemeService overwrites the first seven from stored
 * settings, so readers see those loaded values once the service has been constructed.
 */
using System.Windows.Media;

namespace Cyvevia.Bureau.Base.Services.Impl
{
    public static class ColorTheme
    {
        public static Color StatusListCriticalBackgroundColor = Color.FromRgb(255, 50, 0);
        public static Color StatusListCriticalForegroundColor = Color.FromRgb(255, 255, 255);
        public static Color StatusListWarningBackgroundColor = Color.FromRgb(255, 200, 0);
        public static Color StatusListWarningForegroundColor = Color.FromRgb(7, 104, 168);
        public static Color StatusListClosedBackgroundColor = Color.FromRgb(120, 182, 74);
        public static Color StatusListClosedForegroundColor = Color.FromRgb(255, 255, 255);
        public static Color StatusListDefaultForegroundColor = Color.FromRgb(7, 104, 168);
        /// <summary>
        /// Alpha 51 and 102 of 255 give the same tint at 20% and 40% opacity. The settings service
        /// does not load these two.
        /// </summary>
        public static Color StatusListDefaultBackgroundSelected = Color.FromArgb(51, 95, 158, 160);
        public static Color StatusListDefaultBackgroundFocused = Color.FromArgb(102, 95, 158, 160);
    }
}
