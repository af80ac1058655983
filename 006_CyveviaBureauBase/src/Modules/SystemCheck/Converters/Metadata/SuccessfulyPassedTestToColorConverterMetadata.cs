/*
 * Holds the same four constants as the other converter metadata classes, so all three share one
 * set of names.
 */
using System;
using System.Diagnostics.Contracts;
using Microsoft.Practices.Unity;
using System.Windows.Markup;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Converters.Metadata
{
    public static class SuccessfulyPassedTestToColorConverterMetadata
    {
        public const string Convert = "Convert";
        public const string ConvertBack = "ConvertBack";
        public const string ProvideValue = "ProvideValue";
        public const string GetTestStatusIcon = "GetTestStatusIcon";
    }
}
