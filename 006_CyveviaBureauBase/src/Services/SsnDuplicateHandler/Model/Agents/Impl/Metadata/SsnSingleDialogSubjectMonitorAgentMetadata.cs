/*
 * Holds the same three names as the other default monitor agent metadata classes, with a
 * PropertyPath for CallOnTakeOver rebuilt on each read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Impl.Metadata
{
    using System.Windows;

    public static class SsnSingleDialogSubjectMonitorAgentMetadata
    {
        public const string configurator = "configurator";
        public const string CallOnTakeOver = "CallOnTakeOver";
        public const string Validate = "Validate";

        public static PropertyPath CallOnTakeOverPath { get { return new PropertyPath(CallOnTakeOver); } }
    }
}
#pragma warning restore 1591
