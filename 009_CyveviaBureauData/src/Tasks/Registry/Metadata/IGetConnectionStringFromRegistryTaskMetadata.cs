namespace Cyvevia.Bureau.Data.Tasks.Registry.Metadata
{
    //[{Do}] "This is basically a template task for getting database connection string from registry"
    public static class IGetConnectionStringFromRegistryTaskMetadata
    {
        /// <summary>
        /// The value equals the member name, keying the template task description.
        /// </summary>
        public const string Do = "Do";
    }
}
