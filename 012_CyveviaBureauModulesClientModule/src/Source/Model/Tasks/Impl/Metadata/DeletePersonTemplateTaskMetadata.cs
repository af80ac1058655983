/*
 * Holds the names of the delete-person-template task implementation's configurator field and Do
 * method.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Tasks.Impl.Metadata
{
    public static class DeletePersonTemplateTaskMetadata
    {
        public const string configurator                                      = nameof(configurator);
        public const string Do                                                = nameof(Do);
    }
}
