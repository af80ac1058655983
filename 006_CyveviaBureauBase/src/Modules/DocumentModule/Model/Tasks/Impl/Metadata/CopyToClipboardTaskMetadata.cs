/*
 * Names kept as string constants, each equal to its own identifier through nameof.
 */
namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl.Metadata
{
    public static class CopyToClipboardTaskMetadata
    {
        public const string documentFacade = nameof(documentFacade);
        public const string Do = nameof(Do);
    }
}
