/*
 * Name constants, one per IPreExistingSsnOwnersDialogTask method;
 * PreExistingSsnOwnersDialogTaskMetadata repeats these eight values, so a rename in the interface
 * must be mirrored in both classes.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Metadata
{
    public static class IPreExistingSsnOwnersDialogTaskMetadata
    {
        public const string ShowClientGoTo = "ShowClientGoTo";
        public const string ShowClientTransform = "ShowClientTransform";
        public const string ShowAdminTransform = "ShowAdminTransform";
        public const string ShowAdminGoTo = "ShowAdminGoTo";
        public const string ShowIsNotAdminButNotPrivatePersonGoTo = "ShowIsNotAdminButNotPrivatePersonGoTo";
        public const string ShowSubjectGoTo = "ShowSubjectGoTo";
        public const string ShowSubjectSelectAndGet = "ShowSubjectSelectAndGet";
        public const string ShowClientGoToAndClientTransform = "ShowClientGoToAndClientTransform";

    }
}
