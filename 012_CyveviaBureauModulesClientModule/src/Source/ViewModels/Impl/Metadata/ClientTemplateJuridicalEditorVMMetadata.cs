/*
 * Holds the name of the juridical template editor's ClientHasBeenSet member.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl.Metadata
{
    public static class ClientTemplateJuridicalEditorVMMetadata
    {
        public const string ClientHasBeenSet = nameof(ClientHasBeenSet);
    }
}
