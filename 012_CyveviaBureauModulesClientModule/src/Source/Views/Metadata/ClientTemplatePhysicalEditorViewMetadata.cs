/*
 * Holds one const string equal to its name, fixed at compile time.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views.Metadata
{
    public static class ClientTemplatePhysicalEditorViewMetadata
    {
        public const string ClientTemplatePhysicalEditorView_Loaded = "ClientTemplatePhysicalEditorView_Loaded";
    }
}
