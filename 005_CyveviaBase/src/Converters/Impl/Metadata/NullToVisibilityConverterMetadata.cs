/*
 * Names the converter's Invert property, with a PropertyPath getter, and its Convert, ConvertBack
 * and ProvideValue methods as constants.
 */
using System;
using System.Windows;

namespace Cyvevia.Base.Converters.Impl.Metadata
{
    /// <summary>
    /// Provides simply access to string's for reflection operations.
    /// </summary>
    public static class NullToVisibilityConverterMetadata
    {
        public const string Invert = "Invert";
        /// <summary>
        /// Each read returns a newly built path.
        /// </summary>
        public static PropertyPath InvertPath { get { return new PropertyPath(Invert); } }

        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";

        public const string ProvideValue = "ProvideValue";
    }
}
