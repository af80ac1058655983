/*
 * Names the SSN text box's validation methods, its IsValidSsn dependency property in suffixed,
 * plain and PropertyPath form, and OnPropertyChanged, all as string constants.
 */
using System.Windows;

namespace Cyvevia.Bureau.Base.Controls.Metadata
{
    public static class NjTextBoxSsnMetadata
    {
        public const string SsnValidation = "SsnValidation";
        public const string StringIsValidSsn = "StringIsValidSsn";

        public const string IsValidSsnProperty = "IsValidSsnProperty";
        public const string IsValidSsn = "IsValidSsn";
        public static PropertyPath IsValidSsnPath { get { return new PropertyPath(IsValidSsn); } }

        public const string OnPropertyChanged = "OnPropertyChanged";
    }
}
