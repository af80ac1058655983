/*
 * Holds nine member names as strings equal to their identifiers. Only SsnRules and SsnNumber get
 * PropertyPath objects, each created from its constant on every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Metadata
{
    using System.Windows;

    public static class SsnUtilMetadata
    {
        /// <summary>
        /// ssnNumber and SsnNumber differ only in case and are two separate strings, so the one you
        /// pick must match the member's exact casing.
        /// </summary>
        public const string ssnNumber = "ssnNumber";
        public const string SsnRules = "SsnRules";
        public const string SsnNumber = "SsnNumber";
        public const string IsValidSsn = "IsValidSsn";
        public const string IsValidSsnForRespite = "IsValidSsnForRespite";
        public const string IsInvalidMonth = "IsInvalidMonth";
        public const string IsValidSsnDate = "IsValidSsnDate";
        public const string GetFullSsn = "GetFullSsn";
        public const string GetFormattedSsn = "GetFormattedSsn";

        public static PropertyPath SsnRulesPath { get { return new PropertyPath(SsnRules); } }
        public static PropertyPath SsnNumberPath { get { return new PropertyPath(SsnNumber); } }
    }
}
#pragma warning restore 1591
