/*
 * Holds fourteen string constants whose values repeat their member names: Mgr, a run of
 * Configure-prefixed names for contexts, entities, services, facades, tasks and folder templates,
 * and SetConnectionString. As const fields, each value is copied into callers when they are
 * compiled, so renaming one needs every user rebuilt.
 */
namespace Cyvevia.Bureau.Data.Metadata
{
    public static class UnityForDataMetadata
    {
        public const string Mgr = "Mgr";
        public const string ConfigureContexts = "ConfigureContexts";
        public const string ConfigureEntities = "ConfigureEntities";
        public const string ConfigureServices = "ConfigureServices";
        public const string ConfigureFacades = "ConfigureFacades";
        public const string ConfigureClientOfficialsServices = "ConfigureClientOfficialsServices";
        public const string ConfigureDocumentsServices = "ConfigureDocumentsServices";
        public const string ConfigureOperationsServices = "ConfigureOperationsServices";
        public const string ConfigureOperationsTasks = "ConfigureOperationsTasks";
        public const string ConfigureCommandTypesTasks = "ConfigureCommandTypesTasks";
        public const string ConfigureValidationTasks = "ConfigureValidationTasks";
        public const string ConfigureDocumentsTasks = "ConfigureDocumentsTasks";
        public const string ConfigureFolderTemplateServices = "ConfigureFolderTemplateServices";
        /// <summary>
        /// The only name here that does not start with Configure apart from Mgr; its value matches
        /// its member name like the others.
        /// </summary>
        public const string SetConnectionString = "SetConnectionString";

    }
}
