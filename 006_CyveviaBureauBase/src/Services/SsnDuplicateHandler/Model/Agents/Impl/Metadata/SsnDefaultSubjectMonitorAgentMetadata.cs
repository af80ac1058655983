/*
 * Holds four member names as strings equal to their identifiers. canSaveSsnAsNewSubjectTask is the
 * one absent from the other default agent metadata classes, and only CallOnTakeOver gets a
 * PropertyPath, rebuilt on each read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Impl.Metadata
{
    using System.Windows;

    public static class SsnDefaultSubjectMonitorAgentMetadata
    {
        public const string configurator = "configurator";
        public const string canSaveSsnAsNewSubjectTask = "canSaveSsnAsNewSubjectTask";
        public const string CallOnTakeOver = "CallOnTakeOver";
        public const string Validate = "Validate";

        public static PropertyPath CallOnTakeOverPath { get { return new PropertyPath(CallOnTakeOver); } }
    }
}
#pragma warning restore 1591
