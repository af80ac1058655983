/*
 * Names the Invert, Convert, ConvertBack and ProvideValue members as strings; InvertPath is the
 * one path getter and builds a new object on every read.
 */
using System;
using System.Windows;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Base.Converters.Impl.Metadata
{
    public static class PersonTypeToVisibilityConverterMetadata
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
