/*
 * Holds the names of the template-to-client task implementation's members as constants. They cover
 * its logger and configurator fields, the Do entry point, and the helpers for properties,
 * operations, custom fields and the missing-operation message. Each value is the constant's own
 * name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.Metadata
{
    public static class AddPropertiesFromTemplateToClientTaskMetadata
    {
        public const string Log                             = nameof(Log);
        public const string configurator                    = nameof(configurator);
        public const string Do                              = nameof(Do);
        public const string AddPropertiesToClient           = nameof(AddPropertiesToClient);
        public const string AddOperations                   = nameof(AddOperations);
        public const string AddCustomFields                 = nameof(AddCustomFields);
        public const string IsItemInCustomFieldList         = nameof(IsItemInCustomFieldList);
        public const string ShowMessageMissingOperation     = nameof(ShowMessageMissingOperation);
    }
}
