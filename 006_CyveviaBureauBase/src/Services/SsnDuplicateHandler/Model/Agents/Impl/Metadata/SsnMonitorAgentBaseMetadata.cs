/*
 * Holds eight member names as strings equal to their identifiers, with a PropertyPath only for
 * PresetLastTimeAsValid, built anew on each read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Impl.Metadata
{
    using System.Windows;

    public static class SsnMonitorAgentBaseMetadata
    {
        public const string isValid = "isValid";
        public const string ssnLastTimeValid = "ssnLastTimeValid";
        public const string ssnInitiatedAs = "ssnInitiatedAs";
        public const string oldCvrpNr = "oldCvrpNr";
        public const string SsnJustGotValid = "SsnJustGotValid";
        /// <summary>
        /// Validate and PresetLastTimeAsValid have the same values in ISsnMonitorAgentMetadata, so
        /// either class yields identical strings.
        /// </summary>
        public const string Validate = "Validate";
        public const string PresetLastTimeAsValid = "PresetLastTimeAsValid";
        public const string ResetSsnOnSubject = "ResetSsnOnSubject";

        public static PropertyPath PresetLastTimeAsValidPath { get { return new PropertyPath(PresetLastTimeAsValid); } }
    }
}
#pragma warning restore 1591
