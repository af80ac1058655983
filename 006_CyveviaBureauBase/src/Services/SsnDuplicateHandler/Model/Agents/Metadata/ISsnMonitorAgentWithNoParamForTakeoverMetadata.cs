/*
 * Holds the CallOnTakeOver name and a freshly built PropertyPath for it, identical in value to the
 * WithIdParam counterpart.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Metadata
{
    using System.Windows;

    public static class ISsnMonitorAgentWithNoParamForTakeoverMetadata
    {
        public const string CallOnTakeOver = "CallOnTakeOver";

        public static PropertyPath CallOnTakeOverPath { get { return new PropertyPath(CallOnTakeOver); } }
    }
}
#pragma warning restore 1591
