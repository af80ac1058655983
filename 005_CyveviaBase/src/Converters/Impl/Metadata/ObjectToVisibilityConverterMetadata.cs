/*
 * Names the OnNotNull and OnNull properties, each with a PropertyPath getter, and the Convert and
 * ConvertBack methods; unlike the other converter metadata here, it lists no ProvideValue.
 */
using System;
using System.Windows;

namespace Cyvevia.Base.Converters.Impl.Metadata
{
    /// <summary>
    /// Provides simply access to string's for reflection operations.
    /// </summary>
    public static class ObjectToVisibilityConverterMetadata
    {
        public const string OnNotNull = "OnNotNull";
        public static PropertyPath OnNotNullPath { get { return new PropertyPath(OnNotNull); } }

        public const string OnNull = "OnNull";
        public static PropertyPath OnNullPath { get { return new PropertyPath(OnNull); } }

        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
    }
}
