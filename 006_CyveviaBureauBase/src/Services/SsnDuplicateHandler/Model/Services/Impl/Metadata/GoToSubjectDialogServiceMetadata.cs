/*
 * String constants equal to their own names. The capitalised entries repeat the eight
 * IGoToSubjectDialogService method names, while configurator and appServices are lower-case names
 * kept apart at the top.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services.Impl.Metadata
{
    public static class GoToSubjectDialogServiceMetadata
    {
        public  const string configurator = "configurator";
        public const string appServices = "appServices";

        public const string ShowSimplePersonGoTo = "ShowSimplePersonGoTo";
        public const string ShowAdministratorTransformGoTo = "ShowAdministratorTransformGoTo";
        public const string ShowSimpleAdministratorGoTo = "ShowSimpleAdministratorGoTo";
        public const string ShowClientTransformGoTo = "ShowClientTransformGoTo";
        public const string ShowSimpleClientGoTo = "ShowSimpleClientGoTo";
        public const string ShowSimpleSelectedIdIntoTakeOverAction = "ShowSimpleSelectedIdIntoTakeOverAction";
        public const string ShowClientGoToAndClientTransform = "ShowClientGoToAndClientTransform";

        /// <summary>
        /// NullSafeCall and ShowSelectionDialog sit together here; of the two, only
        /// ShowSelectionDialog is a method name of IGoToSubjectDialogService.
        /// </summary>
        public const string NullSafeCall = "NullSafeCall";
        public const string ShowSelectionDialog = "ShowSelectionDialog";

    }
}
