/*
 * String constants equal to their own names. The bottom group repeats the eight
 * IPreExistingSsnOwnersDialogTask method names, and goToSubjectDialogService matches the
 * IGoToSubjectDialogService type name in camel case.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Tasks.Impl.Metadata
{
    public static class PreExistingSsnOwnersDialogTaskMetadata
    {
        public const string goToSubjectDialogService = "goToSubjectDialogService";

        /// <summary>
        /// GoTo, Transform, Client, Subject and Admin are the word pieces that the method names
        /// below are built from, as in ShowClientGoTo.
        /// </summary>
        public const string GoTo = "GoTo";
        public const string Transform = "Transform";

        public const string Client = "Client";
        public const string Subject = "Subject";
        public const string Admin = "Admin";

        public const string mmt = "mmt";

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
