namespace Cyvevia.Bureau.Data.Tasks.Registry.Impl.Metadata
{
    //[{Do}] "Reads import connection string from Nw_Settings table"
    //[{Log}] "Logging for debugging purposes"
    //[{container}] "Database context"
    public static class GetImportSqlConnectionStringTaskMetadata
    {
        /// <summary>
        /// The values mirror member names, including the lowercase "container", so lookups must
        /// keep the same casing.
        /// </summary>
        public const string Do = "Do";
        public const string container = "container";
        public const string Log = "Log";
    }
}
