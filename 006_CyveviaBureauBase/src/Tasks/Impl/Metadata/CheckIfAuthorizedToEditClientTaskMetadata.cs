/*
 * Holds string constants naming the configurator and Do members, each value equal to its name.
 */
namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    public static class CheckIfAuthorizedToEditClientTaskMetadata
    {
        public const string configurator = "configurator";
        public const string Do = "Do";
    }
}
