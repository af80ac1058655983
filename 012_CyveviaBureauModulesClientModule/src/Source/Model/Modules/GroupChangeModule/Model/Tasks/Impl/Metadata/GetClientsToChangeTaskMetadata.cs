/*
 * Four constants equal to their identifiers; Do repeats the IGetClientsToChangeTask method name,
 * and the others have no counterpart there.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Tasks.Impl.Metadata
{
    public static class GetClientsToChangeTaskMetadata
    {
        public const string factory = "factory";
        public const string Do = "Do";
        public const string GetIdForSelected = "GetIdForSelected";
        public const string GetIdForAllInList = "GetIdForAllInList";
    }
}
