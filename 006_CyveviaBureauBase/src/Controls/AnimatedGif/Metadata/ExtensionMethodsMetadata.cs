/*
 * Holds the name DoWhenLoaded as a literal string constant.
 */
namespace Cyvevia.Bureau.Base.Controls.AnimatedGif.Metadata
{
    public static class ExtensionMethodsMetadata
    {
        public const string DoWhenLoaded = "DoWhenLoaded";
    }
}
