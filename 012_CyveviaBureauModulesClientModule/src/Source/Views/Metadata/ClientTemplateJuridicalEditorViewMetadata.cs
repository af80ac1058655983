/*
 * Holds one string constant whose text equals its identifier; renaming either breaks that match.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views.Metadata
{
    public static class ClientTemplateJuridicalEditorViewMetadata
    {
        public const string ClientTemplateJuridicalEditorView_Loaded = "ClientTemplateJuridicalEditorView_Loaded";
    }
}
