/*
 * Name constants for the list view type to string converter; each value equals its identifier, so
 * a rename needs the string kept in step.
 */
using System;

namespace Cyvevia.Bureau.Base.Converters.Impl.Metadata
{
    #region ListViewTypeToStringConverterMetadata

    public static class ListViewTypeToStringConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
    #endregion //ListViewTypeToStringConverterMetadata
}
