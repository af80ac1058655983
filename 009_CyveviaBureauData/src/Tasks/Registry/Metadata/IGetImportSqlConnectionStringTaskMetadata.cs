namespace Cyvevia.Bureau.Data.Tasks.Registry.Metadata
{
    //[{Do}] "This template method reads connection string from Nw_Settings"
    public static class IGetImportSqlConnectionStringTaskMetadata
    {
        /// <summary>
        /// The value equals the member name, keying the description of the template read method.
        /// </summary>
        public const string Do = "Do";
    }
}
