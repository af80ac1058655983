/*
 * Normalizes folder paths so they can be compared without regard to case or trailing separators.
 * It also converts between bools and the localized yes and no texts, and turns date-time strings
 * into short dates.
 */
using System;
using System.IO;
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Helper
{
    public class StringHelper
    {
        public static string NormalizeFolderPath(string path)
        {
            // The path must be absolute or a file URI, because new Uri rejects relative text.
            // Trailing separators are removed and the result is upper-cased, so c:\Data\ and
            // C:/DATA compare equal.
            var dirPath = Path.GetFullPath(new Uri(path).LocalPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

            return dirPath.ToUpperInvariant();
        }

        public static bool CompareTwoFoldersPath(string path1, string path2)
        {
            return NormalizeFolderPath(path1) == NormalizeFolderPath(path2);
        }

        public static string ToUppercase(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                return text.ToUpper();
            }

            return text;
        }

        public static string BoolToTranslateString(bool value)
        {
            if (value)
            {
                return ResourcesBureauBase.Yes;
            }

            return ResourcesBureauBase.No;
        }

        public static bool TranslateStringToBool(string value)
        {
            // Only an exact, case-sensitive match with the current Yes text gives true. Any other
            // text, including null, gives false.
            if (!string.IsNullOrEmpty(value) && value == ResourcesBureauBase.Yes)
            {
                return true;
            }

            return false;
        }

        public static string DateTimeStringToDateString(string value, string defaultValue = "")
        {
            DateTime outValue;
            if (!string.IsNullOrEmpty(value) && DateTime.TryParse(value, out outValue))
            {
                // Both parsing and formatting use the current culture. Text that fails to parse
                // returns defaultValue.
                return outValue.ToShortDateString();
            }

            return defaultValue;
        }
    }
}
