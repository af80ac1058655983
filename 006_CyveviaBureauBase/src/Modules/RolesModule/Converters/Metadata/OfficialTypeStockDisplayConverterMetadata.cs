/*
 * Name constants Convert, ConvertBack and ProvideValue for the stock-display converter, each set
 * by nameof to the exact text of its identifier.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.Converters.Metadata
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public static class OfficialTypeStockDisplayConverterMetadata
    {
        public const String Convert = nameof(Convert);
        public const String ConvertBack = nameof(ConvertBack);
        public const String ProvideValue = nameof(ProvideValue);
    }
}
