/*
 * Name constants for the multi-binding to comma-separated string converter; each constant's value
 * is exactly its identifier, covering the forward, back and markup entry points.
 */
using System;

namespace Cyvevia.Bureau.Base.Converters.Impl.Metadata
{
    #region MultiBindingToCommaSeparatedStringConverterMetadata
    public static class MultiBindingToCommaSeparatedStringConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
    #endregion //MultiBindingToCommaSeparatedStringConverterMetadata

}
