/*
 * Name constants for the base bureau container setup: Mgr plus the preparation steps for duplicate
 * handling, tasks, facades, grid lists, list definitions, system checks, material, folder
 * templates and officials.
 */
namespace Cyvevia.Bureau.Base.Metadata
{
    public static class UnityForBureauBaseMetadata
    {
        public const string Mgr = "Mgr";
        public const string PrepareSsnDuplicateHandler = "PrepareSsnDuplicateHandler";
        public const string PrepareTasks = "PrepareTasks";
        public const string PrepareDbFacades = "PrepareDbFacades";
        public const string PrepareGridLists = "PrepareGridLists";
        public const string PrepareListDefinitionsModule = "PrepareListDefinitionsModule";
        public const string SystemChecks = "SystemChecks";
        public const string PrepareMaterial = "PrepareMaterial";
        public const string PrepareFolderTemplate = "PrepareFolderTemplate";
        public const string PrepareOfficials = "PrepareOfficials";
    }
}
