/*
 * Holds five string constants equal to their identifiers. Denied and Granted repeat the two method
 * names of IAuthorizationForClientModificationTask; the other three are lower camelCase.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl.Metadata
{
    public static class AuthorizationForClientModificationTaskMetadata
    {
        public const string appServices = "appServices";
        public const string dataFacade = "dataFacade";
        public const string isAuthorizedToModifyOperationsTask = "isAuthorizedToModifyOperationsTask";
        public const string Denied = "Denied";
        public const string Granted = "Granted";
    }
}
