/*
 * Holds the name vm as a literal string constant.
 */
namespace Cyvevia.Bureau.Base.Controls.Metadata
{
    public static class HeaderControlViewMetadata
    {
        public const string vm = "vm";
    }
}
