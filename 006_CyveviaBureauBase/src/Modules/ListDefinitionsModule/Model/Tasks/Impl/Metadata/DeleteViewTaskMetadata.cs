/*
 * Const strings through nameof: container, Do and AskUserToVerify.
 */
namespace Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Tasks.Impl.Metadata
{
    public static class DeleteViewTaskMetadata
    {
        public const string container = nameof(container);

        public const string Do = nameof(Do);
        public const string AskUserToVerify = nameof(AskUserToVerify);
    }
}
