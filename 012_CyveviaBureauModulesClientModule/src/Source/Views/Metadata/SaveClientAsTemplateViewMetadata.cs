/*
 * Holds one string constant whose value is the identifier's own name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views.Metadata
{
    public static class SaveClientAsTemplateViewMetadata
    {
        public const string SaveClientAsTemplateView_Loaded = "SaveClientAsTemplateView_Loaded";
    }
}
