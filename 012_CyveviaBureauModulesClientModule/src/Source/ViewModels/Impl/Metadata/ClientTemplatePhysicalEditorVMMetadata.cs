/*
 * Holds one string constant whose value spells its own name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
    public static class ClientTemplatePhysicalEditorVMMetadata
    {
        public const string ClientHasBeenSet = "ClientHasBeenSet";
    }
}
