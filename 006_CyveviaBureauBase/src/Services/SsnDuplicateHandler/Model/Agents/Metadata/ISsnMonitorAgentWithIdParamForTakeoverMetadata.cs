/*
 * Holds the CallOnTakeOver name and a PropertyPath for it, both equal in value to those in
 * ISsnMonitorAgentWithNoParamForTakeoverMetadata.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Metadata
{
    using System.Windows;

    public static class ISsnMonitorAgentWithIdParamForTakeoverMetadata
    {
        public const string CallOnTakeOver = "CallOnTakeOver";

        public static PropertyPath CallOnTakeOverPath { get { return new PropertyPath(CallOnTakeOver); } }
    }
}
#pragma warning restore 1591
