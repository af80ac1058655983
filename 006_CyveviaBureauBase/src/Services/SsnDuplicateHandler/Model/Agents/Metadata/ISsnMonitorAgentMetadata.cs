/*
 * Holds the Validate and PresetLastTimeAsValid names, whose values match
 * SsnMonitorAgentBaseMetadata, and a PropertyPath for PresetLastTimeAsValid that is created on
 * every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Metadata
{
    using System.Windows;

    public static class ISsnMonitorAgentMetadata
    {
        public const string Validate = "Validate";
        public const string PresetLastTimeAsValid = "PresetLastTimeAsValid";

        public static PropertyPath PresetLastTimeAsValidPath { get { return new PropertyPath(PresetLastTimeAsValid); } }
    }
}
#pragma warning restore 1591
