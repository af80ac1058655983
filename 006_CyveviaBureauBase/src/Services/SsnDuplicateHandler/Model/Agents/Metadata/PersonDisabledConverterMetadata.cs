/*
 * String constants equal to their own names: Convert, ConvertBack and ProvideValue, matching WPF
 * converter and markup extension member names.
 */
using System;

namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Metadata
{
    public static class PersonDisabledConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
    }
}
