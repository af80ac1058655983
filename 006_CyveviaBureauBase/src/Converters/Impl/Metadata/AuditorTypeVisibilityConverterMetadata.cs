/*
 * Names a converter's Invert, Convert, ConvertBack and ProvideValue members as strings; only
 * Invert has a PropertyPath, created anew each time InvertPath is read.
 */
using System;
using System.Windows;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Base.Converters.Impl.Metadata
{
    public static class AuditorTypeVisibilityConverterMetadata
    {
        public const string Invert = "Invert";
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";

        public static PropertyPath InvertPath
        {
            get
            {
                return new PropertyPath(Invert);
            }
        }
    }
}
