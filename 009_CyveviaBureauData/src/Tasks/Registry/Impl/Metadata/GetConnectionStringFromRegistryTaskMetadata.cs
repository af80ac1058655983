/*
 * Holds member names of the registry connection-string task as string constants, each equal to its
 * own field name, so they can serve as metadata keys.
 */
namespace Cyvevia.Bureau.Data.Tasks.Registry.Impl.Metadata
{
    //[{Do}] "This method returns database connection string"
    public static class GetConnectionStringFromRegistryTaskMetadata
    {
        public const string Do = "Do";
        public const string GetConnectionStringFromCurrentUser = "GetConnectionStringFromCurrentUser";
        public const string GetConnectionStringFromLocalMachine = "GetConnectionStringFromLocalMachine";
    }
}
