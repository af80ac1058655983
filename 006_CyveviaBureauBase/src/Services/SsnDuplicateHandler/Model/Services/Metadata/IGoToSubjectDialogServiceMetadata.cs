/*
 * String constants, one per IGoToSubjectDialogService method, each holding that method's name;
 * keep them in step when a method is renamed, since a const string is not updated by a rename the
 * way nameof would be.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services.Metadata
{
    public static class IGoToSubjectDialogServiceMetadata
    {
        public const string ShowSimplePersonGoTo = "ShowSimplePersonGoTo";
        public const string ShowAdministratorTransformGoTo = "ShowAdministratorTransformGoTo";
        public const string ShowSimpleAdministratorGoTo = "ShowSimpleAdministratorGoTo";
        public const string ShowClientTransformGoTo = "ShowClientTransformGoTo";
        public const string ShowSimpleClientGoTo = "ShowSimpleClientGoTo";
        public const string ShowSimpleSelectedIdIntoTakeOverAction = "ShowSimpleSelectedIdIntoTakeOverAction";
        public const string ShowSelectionDialog = "ShowSelectionDialog";
        public const string ShowClientGoToAndClientTransform = "ShowClientGoToAndClientTransform";
    }
}
