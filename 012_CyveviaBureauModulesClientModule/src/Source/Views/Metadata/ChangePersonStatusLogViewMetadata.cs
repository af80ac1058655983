/*
 * Holds one string constant whose value equals its own identifier name.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Views.Metadata
{
    public static class ChangePersonStatusLogViewMetadata
    {
        public const string ChangePersonStatusLogView_Loaded = "ChangePersonStatusLogView_Loaded";
    }
}
