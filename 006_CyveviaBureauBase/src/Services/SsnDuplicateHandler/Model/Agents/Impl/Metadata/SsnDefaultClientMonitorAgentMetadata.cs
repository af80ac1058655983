/*
 * Holds the same three names and values as SsnDefaultAdministratorMonitorAgentMetadata, with a
 * fresh PropertyPath for CallOnTakeOver on every read.
 */
#pragma warning disable 1591
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Agents.Impl.Metadata
{
    using System.Windows;

    public static class SsnDefaultClientMonitorAgentMetadata
    {
        public const string configurator = "configurator";
        public const string CallOnTakeOver = "CallOnTakeOver";
        public const string Validate = "Validate";

        public static PropertyPath CallOnTakeOverPath { get { return new PropertyPath(CallOnTakeOver); } }
    }
}
#pragma warning restore 1591
