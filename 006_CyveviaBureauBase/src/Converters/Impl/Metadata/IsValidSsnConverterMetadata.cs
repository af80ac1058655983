/*
 * Keeps the Invert, Convert, ConvertBack and ProvideValue names as strings, with a fresh
 * PropertyPath per read for Invert alone.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Converters.Impl.Metadata
{
    public static class IsValidSsnConverterMetadata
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
