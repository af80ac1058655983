/*
 * Constant Do, with the value "Do".
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Metadata
{
    public static class IDragItemTaskMetadata
    {
        public const string Do = nameof(Do);
    }
}
