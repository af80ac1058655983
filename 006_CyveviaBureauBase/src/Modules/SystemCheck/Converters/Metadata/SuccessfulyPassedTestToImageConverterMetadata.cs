/*
 * Same four constants as its two sibling converter metadata classes; each value is its own
 * identifier.
 */
using System;
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Converters.Metadata
{
    public static class SuccessfulyPassedTestToImageConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
        public const string GetTestStatusIcon = "GetTestStatusIcon";
    }
}
