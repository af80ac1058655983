/*
 * Holds the same five name constants and two path getters as the bool converters' metadata, here
 * naming the members of the integer-comparison converter.
 */
using System;
using System.Windows;

namespace Cyvevia.Base.Converters.Impl.Metadata
{
    /// <summary>
    /// Provides simply access to string's for reflection operations.
    /// </summary>
    public static class IntComparisonToVisibilityConverterMetadata
    {
        public const string TrueValue = "TrueValue";
        /// <summary>
        /// Both path getters wrap their constant in a fresh PropertyPath on each access.
        /// </summary>
        public static PropertyPath TrueValuePath { get { return new PropertyPath(TrueValue); } }

        public const string FalseValue = "FalseValue";
        public static PropertyPath FalseValuePath { get { return new PropertyPath(FalseValue); } }

        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";

        public const string ProvideValue = "ProvideValue";
    }
}
