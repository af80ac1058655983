using System;
using System.Windows;

namespace Cyvevia.Base.Converters.Impl.Metadata
{
    /// <summary>
    /// Provides simply access to string's for reflection operations.
    /// </summary>
    public static class LeftMarginMultiplierConverterMetadata
    {
        /// <summary>
        /// The name must match the converter's Length property, since bindings resolve it by
        /// string.
        /// </summary>
        public const string Length = "Length";
        public static PropertyPath LengthPath { get { return new PropertyPath(Length); } }

        /// <summary>
        /// This class lists no ProvideValue name, unlike the visibility converters.
        /// </summary>
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
    }
}
