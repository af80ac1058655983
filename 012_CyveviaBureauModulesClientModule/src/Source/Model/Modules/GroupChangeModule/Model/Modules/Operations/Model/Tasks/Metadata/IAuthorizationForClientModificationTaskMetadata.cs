/*
 * Two constants holding the names of the two IAuthorizationForClientModificationTask methods, each
 * equal to its identifier.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Metadata
{
    public static class IAuthorizationForClientModificationTaskMetadata
    {
        public const string Denied = "Denied";
        public const string Granted = "Granted";
    }
}
