/*
 * Const names for the SQL timeout helper. Log is built with nameof, so its value changes along
 * with the member name if the member is renamed.
 */
namespace Cyvevia.Bureau.Data.Helpers.Metadata
{
    public static class SqlTimeOutHelperMetadata
    {
        public const string Log = nameof(Log);
        public const string GetSqlTimeoutFromRegistryOrConfigFile = "GetSqlTimeoutFromRegistryOrConfigFile";
    }
}
